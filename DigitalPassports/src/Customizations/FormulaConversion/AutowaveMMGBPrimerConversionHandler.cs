/*
 * Maps a primer code to a GB-series primer name through one static lookup table. The input is
 * upper-cased first, and null is returned for null, empty or unlisted codes.
 */
using System;
using System.Collections.Generic;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    /// <summary>
    /// Holds no state other than the read-only table.
    /// </summary>
    internal static class AutowaveMMGBPrimerConversionHandler
    {
        public static string Convert(string primercode)
        {
            string erPrimer = null;

            // Upper-casing before the exact-match lookup makes the input case-insensitive, so
            // 'cbp013' returns 'GB-20'. No exception is raised for unknown input; the null result
            // is the only failure signal.
            if (primercode == null || string.IsNullOrEmpty(primercode) || !PrimerConversionData.TryGetValue(primercode.ToUpper(), out erPrimer))
            {
                return null;
            }

            // Reached only when the lookup succeeded, so erPrimer holds a table value here.
            return erPrimer;
        }

        /// <summary>
        /// Besides the CBP codes, each GB name maps to itself, so input that is already a GB name,
        /// such as 'gb-25', passes through as 'GB-25'. Grey-shade codes such as 'G------' have no
        /// entry here and give null. A duplicate key would make the static initializer throw on
        /// first use of the class.
        /// </summary>
        private static readonly Dictionary<string, string> PrimerConversionData = new Dictionary<string, string>
        {
            {"CBP001","GB-10"},
            {"CBP002","GB-10"},
            {"CBP003","GB-10"},
            {"CBP004","GB-10"},
            {"CBP005","GB-15"},
            {"CBP006","GB-15"},
            {"CBP007","GB-15"},
            {"CBP008","GB-10"},
            {"CBP009","GB-15"},
            {"CBP010","GB-15"},
            {"CBP011","GB-15"},
            {"CBP012","GB-15"},
            {"CBP013","GB-20"},
            {"CBP014","GB-15"},
            {"CBP015","GB-20"},
            {"CBP016","GB-30"},
            {"CBP017","GB-30"},
            {"CBP018","GB-30"},
            {"CBP019","GB-20"},
            {"CBP020","GB-30"},
            {"CBP021","GB-30"},
            {"CBP022","GB-10"},
            {"CBP023","GB-10"},
            {"CBP024","GB-10"},
            {"CBP025","GB-10"},
            {"CBP026","GB-15"},
            {"CBP027","GB-20"},
            {"CBP028","GB-20"},
            {"CBP029","GB-20"},
            {"CBP030","GB-20"},
            {"CBP031","GB-20"},
            {"CBP032","GB-25"},
            {"CBP033","GB-30"},
            {"CBP034","GB-30"},
            {"CBP035","GB-30"},
            {"CBP036","GB-30"},
            {"CBP037","GB-25"},
            {"CBP038","GB-20"},
            {"CBP039","GB-20"},
            {"CBP040","GB-20"},
            {"CBP041","GB-25"},
            {"CBP042","GB-20"},
            {"CBP043","GB-25"},
            {"CBP044","GB-20"},
            {"CBP045","GB-15"},
            {"CBP046","GB-15"},
            {"CBP047","GB-20"},
            {"CBP048","GB-20"},
            {"CBP049","GB-25"},
            {"CBP050","GB-30"},
            {"CBP051","GB-30"},
            {"CBP052","GB-30"},
            {"CBP053","GB-30"},
            {"CBP054","GB-20"},
            {"CBP055","GB-15"},
            {"CBP056","GB-15"},
            {"CBP057","GB-20"},
            {"CBP058","GB-25"},
            {"CBP059","GB-30"},
            {"CBP060","GB-30"},
            {"CBP301","GB-20"},
            {"CBP302","GB-20"},
            {"CBP303","GB-15"},
            {"CBP305","GB-15"},
            {"GB-30","GB-30"},
            {"GB-25","GB-25"},
            {"GB-20","GB-20"},
            {"GB-15","GB-15"},
            {"GB-10","GB-10"},
        };
    }
}
