/*
 * Maps the Autowave MM 2.0 product onto itself. The constructor names the same product entry as
 * both source and target, and InitializeConversionFactors registers colorant rows through the
 * inherited Add. Most of those rows keep their code, number and a strength of 100. ApplyPrimer and
 * InvertPrimer both pass the imitation's primer code to the private PrimerCodeConversion helper.
 * That helper recognises only the CBP keys in its table and returns them in the table's own
 * spelling. It turns any other non-empty code into an empty string, so a recognised primer
 * survives both directions and an unrecognised one does not.
 */
using System;
using System.Collections.Generic;
using SELROTEC.TCC.Conversion.Interfaces;

namespace SELROTEC.TCC.Conversion.Products
{
    /// <summary>
    /// Supplies the colorant data and primer hooks that ColorStrengthConversion declares as
    /// overridable; nothing in this class calls them itself.
    /// </summary>
    public sealed class AutowaveMM2 : ColorStrengthConversion, IConversionHandler
    {
        /// <summary>
        /// Source and target are both "Autowave MM 2.0" with number 54, so this handler converts
        /// within one product; unlike the Bribemex WBMM constructor, it passes no third argument to
        /// the base.
        /// </summary>
        public AutowaveMM2()
            : base(new ProductEntry("Autowave MM 2.0", 54), new ProductEntry("Autowave MM 2.0", 54))
        {
        }

        /// <summary>
        /// Each Add registers one row in the order written, and the rows run in ascending source
        /// number from 6 to 6932. Apart from three rows near the end, every row has matching source
        /// and target code and number and a strength of 100, so those rows rename nothing.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            #region Conversion Data
            Add(new ColorantConversion("342", 6, "342", 6, 100));
            Add(new ColorantConversion("534", 7, "534", 7, 100));
            Add(new ColorantConversion("575", 8, "575", 8, 100));
            Add(new ColorantConversion("980", 9, "980", 9, 100));
            Add(new ColorantConversion("971", 11, "971", 11, 100));
            Add(new ColorantConversion("361", 12, "361", 12, 100));
            Add(new ColorantConversion("579", 13, "579", 13, 100));
            Add(new ColorantConversion("335", 17, "335", 17, 100));
            Add(new ColorantConversion("952", 19, "952", 19, 100));
            Add(new ColorantConversion("360", 20, "360", 20, 100));
            Add(new ColorantConversion("568", 21, "568", 21, 100));
            Add(new ColorantConversion("00", 30, "00", 30, 100));
            Add(new ColorantConversion("101", 31, "101", 31, 100));
            Add(new ColorantConversion("577", 32, "577", 32, 100));
            Add(new ColorantConversion("732", 33, "732", 33, 100));
            Add(new ColorantConversion("744", 34, "744", 34, 100));
            Add(new ColorantConversion("400", 35, "400", 35, 100));
            Add(new ColorantConversion("333P", 36, "333P", 36, 100));
            Add(new ColorantConversion("333PB", 37, "333PB", 37, 100));
            Add(new ColorantConversion("333PG", 38, "333PG", 38, 100));
            Add(new ColorantConversion("333PR", 39, "333PR", 39, 100));
            Add(new ColorantConversion("332BA", 40, "332BA", 40, 100));
            Add(new ColorantConversion("332GA", 41, "332GA", 41, 100));
            Add(new ColorantConversion("332VA", 42, "332VA", 42, 100));
            Add(new ColorantConversion("777", 45, "777", 45, 100));
            Add(new ColorantConversion("332RA", 50, "332RA", 50, 100));
            Add(new ColorantConversion("334GA", 51, "334GA", 51, 100));
            Add(new ColorantConversion("334GB", 52, "334GB", 52, 100));
            Add(new ColorantConversion("334RA", 53, "334RA", 53, 100));
            Add(new ColorantConversion("334RB", 54, "334RB", 54, 100));
            Add(new ColorantConversion("334WA", 55, "334WA", 55, 100));
            Add(new ColorantConversion("334WB", 56, "334WB", 56, 100));
            Add(new ColorantConversion("599", 57, "599", 57, 100));
            Add(new ColorantConversion("334ZA", 60, "334ZA", 60, 100));
            Add(new ColorantConversion("332GB", 61, "332GB", 61, 100));
            Add(new ColorantConversion("332YA", 62, "332YA", 62, 100));
            Add(new ColorantConversion("334RC", 64, "334RC", 64, 100));
            Add(new ColorantConversion("098", 65, "098", 65, 100));
            Add(new ColorantConversion("537", 69, "537", 69, 100));
            Add(new ColorantConversion("954", 70, "954", 70, 100));
            Add(new ColorantConversion("332XG", 78, "332XG", 78, 100));
            Add(new ColorantConversion("332XS", 79, "332XS", 79, 100));
            Add(new ColorantConversion("334XR", 81, "334XR", 81, 100));
            Add(new ColorantConversion("334PR", 90, "334PR", 90, 100));
            Add(new ColorantConversion("332XB", 91, "332XB", 91, 100));
            Add(new ColorantConversion("254", 93, "254", 93, 100));
            Add(new ColorantConversion("245", 94, "245", 94, 100));
            Add(new ColorantConversion("974", 96, "974", 96, 100));
            Add(new ColorantConversion("337RA", 97, "337RA", 97, 100));
            Add(new ColorantConversion("337WA", 98, "337WA", 98, 100));
            Add(new ColorantConversion("337YA", 99, "337YA", 99, 100));
            Add(new ColorantConversion("337GA", 100, "337GA", 100, 100));
            Add(new ColorantConversion("337BB", 101, "337BB", 101, 100));
            Add(new ColorantConversion("337BA", 102, "337BA", 102, 100));
            Add(new ColorantConversion("337RB", 103, "337RB", 103, 100));
            Add(new ColorantConversion("338SA", 105, "338SA", 105, 100));
            Add(new ColorantConversion("1001", 106, "1001", 106, 100));
            Add(new ColorantConversion("1002", 107, "1002", 107, 100));
            Add(new ColorantConversion("355", 108, "355", 108, 100));
            Add(new ColorantConversion("350", 109, "350", 109, 100));
            // The "266" number here differs from the one used for "266" in the Bribemex WBMM table.
            // The two tables are independent and must not be merged on number.
            Add(new ColorantConversion("266", 110, "266", 110, 100));
            Add(new ColorantConversion("600", 114, "600", 114, 100));
            Add(new ColorantConversion("800C", 115, "800C", 115, 100));
            Add(new ColorantConversion("800CC", 116, "800CC", 116, 100));
            Add(new ColorantConversion("800DC", 117, "800DC", 117, 100));
            Add(new ColorantConversion("800DF", 118, "800DF", 118, 100));
            Add(new ColorantConversion("800EC", 119, "800EC", 119, 100));
            Add(new ColorantConversion("800MS", 120, "800MS", 120, 100));
            Add(new ColorantConversion("800YA", 121, "800YA", 121, 100));
            Add(new ColorantConversion("558", 122, "558", 122, 100));
            // Other shared codes carry different numbers in the two tables as well: "666" is 125
            // here but 44 there, "267" is 128 against 75, "558" is 122 against 14 and "338NA" is
            // 141 against 119.
            Add(new ColorantConversion("666", 125, "666", 125, 100));
            Add(new ColorantConversion("527", 126, "527", 126, 100));
            Add(new ColorantConversion("700", 127, "700", 127, 100));
            Add(new ColorantConversion("267", 128, "267", 128, 100));
            Add(new ColorantConversion("296", 129, "296", 129, 100));
            Add(new ColorantConversion("332SA", 130, "332SA", 130, 100));
            Add(new ColorantConversion("334RD", 131, "334RD", 131, 100));
            Add(new ColorantConversion("334XC", 132, "334XC", 132, 100));
            Add(new ColorantConversion("338NM", 133, "338NM", 133, 100));
            Add(new ColorantConversion("339NA", 134, "339NA", 134, 100));
            Add(new ColorantConversion("339NB", 135, "339NB", 135, 100));
            Add(new ColorantConversion("339NC", 136, "339NC", 136, 100));
            Add(new ColorantConversion("339ND", 137, "339ND", 137, 100));
            Add(new ColorantConversion("339NE", 138, "339NE", 138, 100));
            Add(new ColorantConversion("339NF", 139, "339NF", 139, 100));
            Add(new ColorantConversion("339NG", 140, "339NG", 140, 100));
            Add(new ColorantConversion("338NA", 141, "338NA", 141, 100));
            Add(new ColorantConversion("338NB", 142, "338NB", 142, 100));
            Add(new ColorantConversion("338NC", 143, "338NC", 143, 100));
            Add(new ColorantConversion("338NF", 144, "338NF", 144, 100));
            Add(new ColorantConversion("339NH", 145, "339NH", 145, 100));
            Add(new ColorantConversion("339NJ", 146, "339NJ", 146, 100));
            Add(new ColorantConversion("338NS", 147, "338NS", 147, 100));
            // "LP-ADD" keeps its own code here, whereas the Bribemex WBMM handler turns it into
            // "RM-ADD".
            Add(new ColorantConversion("LP-ADD", 149, "LP-ADD", 149, 100));
            Add(new ColorantConversion("338ND", 602, "338ND", 602, 100));
            // This is the first row whose target number differs from its source: "247" goes from
            // 1026 to 1029 while its code stays, whereas the Bribemex WBMM table uses 1018 and
            // 1024 for the same code.
            Add(new ColorantConversion("247", 1026, "247", 1029, 100));
            // "334RE" goes from 1333 to 1334 here, while the Bribemex WBMM table maps 1331 to 1335
            // under a new code.
            Add(new ColorantConversion("334RE", 1333, "334RE", 1334, 100));
            // "800NE" goes from 1553 to 1555; this is the third and last row whose source and
            // target numbers differ.
            Add(new ColorantConversion("800NE", 1553, "800NE", 1555, 100));
            Add(new ColorantConversion("336RT", 5715, "336RT", 5715, 100));
            Add(new ColorantConversion("336VT", 5716, "336VT", 5716, 100));
            Add(new ColorantConversion("336RA", 5717, "336RA", 5717, 100));
            Add(new ColorantConversion("336BO", 5718, "336BO", 5718, 100));
            Add(new ColorantConversion("336OA", 5719, "336OA", 5719, 100));
            Add(new ColorantConversion("3360", 5720, "3360", 5720, 100));
            Add(new ColorantConversion("RM001", 6641, "RM001", 6641, 100));
            Add(new ColorantConversion("RM002", 6644, "RM002", 6644, 100));
            Add(new ColorantConversion("RM003", 6647, "RM003", 6647, 100));
            Add(new ColorantConversion("RM004", 6650, "RM004", 6650, 100));
            Add(new ColorantConversion("RM005", 6923, "RM005", 6923, 100));
            Add(new ColorantConversion("RM006", 6926, "RM006", 6926, 100));
            Add(new ColorantConversion("RM007", 6929, "RM007", 6929, 100));
            Add(new ColorantConversion("RM008", 6932, "RM008", 6932, 100));
            #endregion
        }

        /// <summary>
        /// Returns whatever PrimerCodeConversion.Convert produces, so a null or empty primer code
        /// comes back as given and a recognised code comes back as its table key.
        /// </summary>
        protected override string ApplyPrimer(Imitation imitation)
        {
            return PrimerCodeConversion.Convert(imitation.PrimerCode);
        }

        /// <summary>
        /// Gives the same result as ApplyPrimer for any input, because Invert below takes exactly
        /// the same steps as Convert in this class.
        /// </summary>
        protected override string InvertPrimer(Imitation imitation)
        {
            return PrimerCodeConversion.Invert(imitation.PrimerCode);
        }

        #region Internal Types
        /// <summary>
        /// Holds the CBP primer table for both directions. Lookups scan the entries with a
        /// case-insensitive comparison instead of using the indexer, because the dictionary is
        /// built with the default case-sensitive comparer.
        /// </summary>
        private static class PrimerCodeConversion
        {
            /// <summary>
            /// Keeping this table identical to the one in BribemexWBMM is not enforced anywhere. A
            /// duplicate key here also breaks type initialization.
            /// </summary>
            private static readonly Dictionary<string, string> PrimerConversionData = new Dictionary<string, string>
            {
                {"CBP001", "W---ADV"}, {"CBP002", "W---ADV"}, {"CBP003", "W---ADV"}, {"CBP004", "W---ADV"}, {"CBP005", "W/G-ADV"}, {"CBP006", "W/G-ADV"}, {"CBP007", "W/G-ADV"}, {"CBP008", "W---ADV"}, {"CBP009", "W/G-ADV"}, {"CBP010", "W/G-ADV"}, {"CBP011", "W/G-ADV"}, {"CBP012", "W/G-ADV"}, {"CBP013", "G---ADV"}, {"CBP014", "W/G-ADV"}, {"CBP015", "G---ADV"}, {"CBP016", "B---ADV"}, {"CBP017", "B---ADV"}, {"CBP018", "B---ADV"}, {"CBP019", "G---ADV"}, {"CBP020", "B---ADV"}, {"CBP021", "B---ADV"}, {"CBP022", "W---ADV"}, {"CBP023", "W---ADV"}, {"CBP024", "W---ADV"}, {"CBP025", "W---ADV"}, {"CBP026", "W/G-ADV"}, {"CBP027", "G---ADV"}, {"CBP028", "G---ADV"}, {"CBP029", "G---ADV"}, {"CBP030", "G---ADV"}, {"CBP031", "G---ADV"}, {"CBP032", "G/B-ADV"}, {"CBP033", "B---ADV"}, {"CBP034", "B---ADV"}, {"CBP035", "B---ADV"}, {"CBP036", "B---ADV"}, {"CBP037", "G---ADV"}, {"CBP038", "G---ADV"}, {"CBP039", "G---ADV"}, {"CBP040", "W/G-ADV"}, {"CBP041", "G/B-ADV"}, {"CBP042", "G---ADV"}, {"CBP043", "G/B-ADV"}, {"CBP044", "G---ADV"}, {"CBP045", "W/G-ADV"}, {"CBP046", "W/G-ADV"}, {"CBP047", "G---ADV"}, {"CBP048", "G---ADV"}, {"CBP049", "G/B-ADV"}, {"CBP050", "B---ADV"}, {"CBP051", "B---ADV"}, {"CBP052", "B---ADV"}, {"CBP053", "B---ADV"}, {"CBP054", "G---ADV"}, {"CBP055", "W/G-ADV"}, {"CBP056", "W/G-ADV"}, {"CBP057", "G---ADV"}, {"CBP058", "G/B-ADV"}, {"CBP059", "B---ADV"}, {"CBP060", "B---ADV"}, {"CBP301", "G---ADV"}, {"CBP302", "G---ADV"}, {"CBP303", "W/G-ADV"},
            };

            /// <summary>
            /// Example: for "cbp005" the scan finds the key "CBP005" and returns that key, not its
            /// value "W/G-ADV", so the result is the code in the table's upper-case spelling.
            /// </summary>
            public static string Convert(string primercode)
            {
                // Null returns null and an empty string returns an empty string, before any scan
                // takes place.
                if (primercode == null || string.IsNullOrEmpty(primercode))
                    return primercode;

                foreach (var primer in PrimerConversionData)
                {
                    // OrdinalIgnoreCase compares character codes without culture rules, so letter
                    // case is the only difference it ignores.
                    if (primer.Key.Equals(primercode, StringComparison.OrdinalIgnoreCase))
                        return primer.Key;
                }

                // Clearing here is the difference from the Bribemex WBMM handler, which keeps
                // unknown codes.
                return string.Empty;
            }

            /// <summary>
            /// Takes the same steps as Convert: null and empty pass through, a CBP key in any case
            /// comes back in the table's spelling, and anything else comes back empty.
            /// </summary>
            public static string Invert(string primercode)
            {
                if (primercode == null || string.IsNullOrEmpty(primercode))
                    return primercode;

                foreach (var primer in PrimerConversionData)
                {
                    if (primer.Key.Equals(primercode, StringComparison.OrdinalIgnoreCase))
                        return primer.Key;
                }

                // Example: "W---ADV" is a value, not a key, so the scan does not match it and the
                // method returns an empty string.
                return string.Empty;
            }
        }
        #endregion
    }
}
