/*
 * Maps a primer code to an EGS-series primer name through one static lookup table. Convert
 * upper-cases the code and looks it up. A null, empty or unlisted code yields null rather than an
 * exception, so callers must check the result.
 */
using System;
using System.Collections.Generic;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    /// <summary>
    /// The only state is the read-only table, which the static initializer fills once and this
    /// class never changes afterwards.
    /// </summary>
    internal static class AutowaveMMEGSPrimerConversionHandler
    {
        public static string Convert(string primercode)
        {
            string erPrimer = null;

            // Null or empty input returns null before any lookup. The key is upper-cased first, so
            // 'cbp005' finds 'CBP005' and returns 'EGS-150'. The dictionary compares keys exactly,
            // so only upper-case keys can ever match.
            if (primercode == null || string.IsNullOrEmpty(primercode) || !PrimerConversionData.TryGetValue(primercode.ToUpper(), out erPrimer))
            {
                return null;
            }

            return erPrimer;
        }

        /// <summary>
        /// Keys are CBP codes and seven-character grey-shade codes, and a plain code shares its
        /// value with its ADV variant: both 'G------' and 'G---ADV' give 'EGS-200'. A duplicate key
        /// here makes the static initializer throw, which fails the first use of the class.
        /// </summary>
        private static readonly Dictionary<string, string> PrimerConversionData = new Dictionary<string, string>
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
            {"W---ADV", "EGS-100"},
            {"W/G-ADV", "EGS-150"},
            {"G---ADV", "EGS-200"},
            {"B---ADV", "EGS-300"},
            {"G/B-ADV", "EGS-250"},
            
        };
    }
}
