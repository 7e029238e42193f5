/*
 * Maps a primer code to one of five colour names (WHITE, L-GREY, GREY, D-GREY, BLACK) through a
 * static lookup table. Convert returns null for null, empty or unlisted codes and otherwise
 * returns the table value.
 */
using System;
using System.Collections.Generic;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    /// <summary>
    /// Keeps no state besides the read-only table, which is filled once when the class is first
    /// used.
    /// </summary>
    internal static class AutowaveMMHellaPrimerConversionHandler
    {
        public static string Convert(string primercode)
        {
            string erPrimer = null;

            // The code is upper-cased before the exact-match lookup, so 'cbp032' returns 'D-GREY'.
            // The code is not trimmed, so one with surrounding spaces misses the table and returns
            // null.
            if (primercode == null || string.IsNullOrEmpty(primercode) || !PrimerConversionData.TryGetValue(primercode.ToUpper(), out erPrimer))
            {
                return null;
            }

            return erPrimer;
        }

        /// <summary>
        /// Accepts CBP codes and both plain and ADV grey-shade codes, and each plain code shares a
        /// colour with its ADV form: 'G/B----' and 'G/B-ADV' both give 'D-GREY'. Names in GB or EGS
        /// form, such as 'GB-20', have no entry and return null. A duplicate key would make the
        /// static initializer throw.
        /// </summary>
        private static readonly Dictionary<string, string> PrimerConversionData = new Dictionary<string, string>
        {
            {"CBP001","WHITE"},
            {"CBP002","WHITE"},
            {"CBP003","WHITE"},
            {"CBP004","WHITE"},
            {"CBP005","L-GREY"},
            {"CBP006","L-GREY"},
            {"CBP007","L-GREY"},
            {"CBP008","WHITE"},
            {"CBP009","L-GREY"},
            {"CBP010","L-GREY"},
            {"CBP011","L-GREY"},
            {"CBP012","L-GREY"},
            {"CBP013","GREY"},
            {"CBP014","L-GREY"},
            {"CBP015","GREY"},
            {"CBP016","BLACK"},
            {"CBP017","BLACK"},
            {"CBP018","BLACK"},
            {"CBP019","GREY"},
            {"CBP020","BLACK"},
            {"CBP021","BLACK"},
            {"CBP022","WHITE"},
            {"CBP023","WHITE"},
            {"CBP024","WHITE"},
            {"CBP025","WHITE"},
            {"CBP026","L-GREY"},
            {"CBP027","GREY"},
            {"CBP028","GREY"},
            {"CBP029","GREY"},
            {"CBP030","GREY"},
            {"CBP031","GREY"},
            {"CBP032","D-GREY"},
            {"CBP033","BLACK"},
            {"CBP034","BLACK"},
            {"CBP035","BLACK"},
            {"CBP036","BLACK"},
            {"CBP037","GREY"},
            {"CBP038","GREY"},
            {"CBP039","GREY"},
            {"CBP040","L-GREY"},
            {"CBP041","D-GREY"},
            {"CBP042","GREY"},
            {"CBP043","D-GREY"},
            {"CBP044","GREY"},
            {"CBP045","L-GREY"},
            {"CBP046","L-GREY"},
            {"CBP047","GREY"},
            {"CBP048","GREY"},
            {"CBP049","D-GREY"},
            {"CBP050","BLACK"},
            {"CBP051","BLACK"},
            {"CBP052","BLACK"},
            {"CBP053","BLACK"},
            {"CBP054","GREY"},
            {"CBP055","L-GREY"},
            {"CBP056","L-GREY"},
            {"CBP057","GREY"},
            {"CBP058","D-GREY"},
            {"CBP059","BLACK"},
            {"CBP060","BLACK"},
            {"CBP301","GREY"},
            {"CBP302","GREY"},
            {"CBP303","L-GREY"},
            {"CBP305","L-GREY"},
            {"B------","BLACK"},
            {"G/B----","D-GREY"},
            {"G------","GREY"},
            {"W/G----","L-GREY"},
            {"W------","WHITE"},
            {"W---ADV", "WHITE"},
            {"W/G-ADV", "L-GREY"},
            {"G---ADV", "GREY"},
            {"B---ADV", "BLACK"},
            {"G/B-ADV", "D-GREY"}

        };
    }
}
