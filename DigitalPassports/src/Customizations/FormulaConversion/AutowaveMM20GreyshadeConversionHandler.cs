/*
 * Maps primer codes to greyshade family codes through a static lookup table. Convert upper-cases
 * its input and looks it up in the table. Family codes map to themselves, so converting a result
 * again returns the same value. Invert passes CBP codes through unchanged and returns null for all
 * other non-null codes. Both methods are stateless; the table is built once and only read.
 */
using System;
using System.Collections.Generic;


namespace JALRILIX.Products.Customizations.FormulaConversion
{
    static class AutowaveMM20GreyshadeConversionHandler
    {
        #region Constants and Fields

        /// <summary>
        /// Keys are upper-case and the dictionary uses the default case-sensitive comparer, so
        /// Convert must upper-case its input before the lookup. The identity entries at the end
        /// make the mapping closed: a value already in family form converts to itself.
        /// </summary>
        private static readonly Dictionary<string, string> PrimerConversionData = new Dictionary<string, string>
        {
            {"CBP001", "W---ADV"}, {"CBP002", "W---ADV"}, {"CBP003", "W---ADV"}, {"CBP004", "W---ADV"}, {"CBP005", "W/G-ADV"},
            {"CBP006", "W/G-ADV"}, {"CBP007", "W/G-ADV"}, {"CBP008", "W---ADV"}, {"CBP009", "W/G-ADV"}, {"CBP010", "W/G-ADV"},
            {"CBP011", "W/G-ADV"}, {"CBP012", "W/G-ADV"}, {"CBP013", "G---ADV"}, {"CBP014", "W/G-ADV"}, {"CBP015", "G---ADV"},
            {"CBP016", "B---ADV"}, {"CBP017", "B---ADV"}, {"CBP018", "B---ADV"}, {"CBP019", "G---ADV"}, {"CBP020", "B---ADV"},
            {"CBP021", "B---ADV"}, {"CBP022", "W---ADV"}, {"CBP023", "W---ADV"}, {"CBP024", "W---ADV"},	{"CBP025", "W---ADV"},
            {"CBP026", "W/G-ADV"}, {"CBP027", "G---ADV"}, {"CBP028", "G---ADV"}, {"CBP029", "G---ADV"},	{"CBP030", "G---ADV"},
            {"CBP031", "G---ADV"}, {"CBP032", "G/B-ADV"}, {"CBP033", "B---ADV"}, {"CBP034", "B---ADV"}, {"CBP035", "B---ADV"},
            {"CBP036", "B---ADV"}, {"CBP037", "G---ADV"}, {"CBP038", "G---ADV"}, {"CBP039", "G---ADV"}, {"CBP040", "W/G-ADV"},
            {"CBP041", "G/B-ADV"}, {"CBP042", "G---ADV"}, {"CBP043", "G/B-ADV"}, {"CBP044", "G---ADV"}, {"CBP045", "W/G-ADV"},
            {"CBP046", "W/G-ADV"}, {"CBP047", "G---ADV"}, {"CBP048", "G---ADV"}, {"CBP049", "G/B-ADV"}, {"CBP050", "B---ADV"},
            {"CBP051", "B---ADV"}, {"CBP052", "B---ADV"}, {"CBP053", "B---ADV"}, {"CBP054", "G---ADV"}, {"CBP055", "W/G-ADV"},
            {"CBP056", "W/G-ADV"}, {"CBP057", "G---ADV"}, {"CBP058", "G/B-ADV"}, {"CBP059", "B---ADV"}, {"CBP060", "B---ADV"},
            {"CBP301", "G---ADV"},  {"CBP302", "G---ADV"},  {"CBP303", "W/G-ADV"},

            // Closure for old families
            {"B------", "B------"},  {"G/B----", "G/B----"}, {"G------", "G------"},	{"W/G----", "W/G----"},
            {"W------", "W------"},

            // Closure for MF
            {"W---ADV", "W---ADV"}, {"W/G-ADV", "W/G-ADV"}, {"G---ADV", "G---ADV"}, {"B---ADV", "B---ADV"}, {"G/B-ADV", "G/B-ADV"}

        };


        #endregion

        #region Methods

        /// <summary>
        /// Returns null for null, empty or unknown codes instead of throwing. Example: "cbp005"
        /// becomes "CBP005", which is found and gives "W/G-ADV"; "W/G-ADV" maps to itself; "XYZ" is
        /// not found and gives null.
        /// </summary>
        public static string Convert(string primercode)
        {
            string result = null;
            if (primercode == null || string.IsNullOrEmpty(primercode) ||
                !PrimerConversionData.TryGetValue(primercode.ToUpper(), out result))
            {
                return null;
            }
            return result;
        }

        /// <summary>
        /// Inverts reflected recipe. If the recipe code is a reflected recipe (normal is also reflected in this case)
        /// then the recipe code is returned. If not, then null is returned
        /// </summary>
        public static string Invert(string primercode)
        {
            // A null input falls through and is returned, so Invert(null) is null. A non-null code
            // is returned unchanged only if it starts with "CBP" in any letter case, so "cbp010"
            // keeps its lowercase form.
            if (primercode != null && !primercode.StartsWith("CBP", StringComparison.InvariantCultureIgnoreCase))
            {
                return null;
            }
            return primercode;
        }


        #endregion
    }
}
