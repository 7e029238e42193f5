/*
 * Maps a primer code to a target primer code through a fixed lookup table, returning null when the
 * code is null, empty or not in the table. The input is upper-cased before the lookup, so a table
 * key only ever matches if it is itself written in upper case.
 */
using System.Collections.Generic;
using System;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    static class SydetraPlusEGSPrimerConversionHandler
    {
        /// <summary>
        /// For example, "cbp005" is upper-cased to "CBP005" and returns "EGS-150", while a code
        /// missing from the table, such as "CBP304", returns null instead of throwing.
        /// </summary>
        public static string Convert(string primercode)
        {
            string result = null;
            // ToUpper uses the current culture, and the dictionary compares keys with the default
            // case-sensitive comparer, so upper-casing is what makes the lookup ignore case.
            if (null == primercode || string.IsNullOrEmpty(primercode) || !PrimerConversionData.TryGetValue(primercode.ToUpper(), out result))
                return null;

            return result;
        }

        /// <summary>
        /// Many codes share one target value, so the map cannot be reversed. A duplicate key makes
        /// the static initializer throw, which then surfaces as a TypeInitializationException on
        /// the first call to Convert.
        /// </summary>
        static readonly Dictionary<string, string> PrimerConversionData = new Dictionary<string, string>
        {
			{"CBP001","EGS-100"},
{"CBP002","EGS-100"},
{"CBP003","EGS-100"},
{"CBP004","EGS-100"},
{"CBP005","EGS-150"},
{"CBP006","EGS-150"},
{"CBP007","EGS-150"},
{"CBP008","EGS-100"},
{"CBP009","EGS-150"},
{"CBP010","EGS-150"},
{"CBP011","EGS-150"},
{"CBP012","EGS-150"},
{"CBP013","EGS-200"},
{"CBP014","EGS-150"},
{"CBP015","EGS-200"},
{"CBP016","EGS-300"},
{"CBP017","EGS-300"},
{"CBP018","EGS-300"},
{"CBP019","EGS-200"},
{"CBP020","EGS-300"},
{"CBP021","EGS-300"},
{"CBP022","EGS-100"},
{"CBP023","EGS-100"},
{"CBP024","EGS-100"},
{"CBP025","EGS-100"},
{"CBP026","EGS-150"},
{"CBP027","EGS-200"},
{"CBP028","EGS-200"},
{"CBP029","EGS-200"},
{"CBP030","EGS-200"},
{"CBP031","EGS-200"},
{"CBP032","EGS-250"},
{"CBP033","EGS-300"},
{"CBP034","EGS-300"},
{"CBP035","EGS-300"},
{"CBP036","EGS-300"},
{"CBP037","EGS-250"},
{"CBP038","EGS-200"},
{"CBP039","EGS-200"},
{"CBP040","EGS-200"},
{"CBP041","EGS-250"},
{"CBP042","EGS-200"},
{"CBP043","EGS-250"},
{"CBP044","EGS-200"},
{"CBP045","EGS-150"},
{"CBP046","EGS-150"},
{"CBP047","EGS-200"},
{"CBP048","EGS-200"},
{"CBP049","EGS-250"},
{"CBP050","EGS-300"},
{"CBP051","EGS-300"},
{"CBP052","EGS-300"},
{"CBP053","EGS-300"},
{"CBP054","EGS-200"},
{"CBP055","EGS-150"},
{"CBP056","EGS-150"},
{"CBP057","EGS-200"},
{"CBP058","EGS-250"},
{"CBP059","EGS-300"},
{"CBP060","EGS-300"},
{"CBP301","EGS-200"},
{"CBP302","EGS-200"},
{"CBP303","EGS-150"},
{"CBP305","EGS-150"},

{"B------","EGS-300"},
{"G/B----","EGS-250"},
{"G------","EGS-200"},
{"W/G----","EGS-150"},
{"W------","EGS-100"},

{"W---ADV","EGS-100"},
{"W/G-ADV","EGS-150"},
{"G---ADV","EGS-200"},
{"B---ADV","EGS-300"},
{"G/B-ADV","EGS-250"},

		};
    }
}
