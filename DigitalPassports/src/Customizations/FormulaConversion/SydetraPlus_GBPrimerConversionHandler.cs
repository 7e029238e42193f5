/*
 * Looks up a primer code in a fixed table and returns a "GB-" code, ignoring case because the
 * input is uppercased before the lookup. Convert is the only entry point and reads the static
 * table. It returns null for null, empty or unlisted codes instead of throwing, so callers must
 * treat null as "no conversion". The table is built once, when the class is first used, and is
 * never changed afterwards.
 */
using System;
using System.Collections.Generic;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
	/// <summary>
	/// Primer conversion handler from Sydetra Plus family to Rim Seal family
	/// </summary>
	internal static class SydetraPlus_GBPrimerConversionHandler
    {
        /// <summary>
        /// Conversion method from Sydetra Plus to Rim Seal
        /// Conversion rules comes from DVP-306
        /// </summary>
        /// <param name="primercode"></param>
        /// <returns></returns>
        public static string Convert(string primercode)
        {
            // A null code cannot be uppercased, so it is turned away here before ToUpper would
            // throw a NullReferenceException.
            if (primercode == null)
                return null;

            // Null is already handled, so only the empty string reaches this check. It has no
            // entry in the table and returns null without a lookup.
            if (string.IsNullOrEmpty(primercode))
                return null;

            string result;
            // Keys are stored in upper case and the dictionary uses its default ordinal comparer,
            // so uppercasing lets "cbp005" match "CBP005" and return "GB-15". A code outside the
            // table, such as "CBP061", returns null.
            if (!PrimerConversionData.TryGetValue(primercode.ToUpper(), out result))
                return null;

            return result;
        }

        /// <summary>
        /// Each key must be unique, because a repeated key in this initializer throws during type
        /// initialization and makes the class unusable. Many codes share one value, so the mapping
        /// cannot be reversed. No key begins with "GB-", so passing a result back into Convert
        /// returns null.
        /// </summary>
        static readonly Dictionary<string, string> PrimerConversionData = new Dictionary<string, string>
        {
          { "CBP001","GB-10" },
          { "CBP002","GB-10" },
          { "CBP003","GB-10" },
          { "CBP004","GB-10" },
          { "CBP005","GB-15" },
          { "CBP006","GB-15" },
          { "CBP007","GB-15" },
          { "CBP008","GB-10" },
          { "CBP009","GB-15" },
          { "CBP010","GB-15" },
          { "CBP011","GB-15" },
          { "CBP012","GB-15" },
          { "CBP013","GB-20" },
          { "CBP014","GB-15" },
          { "CBP015","GB-20" },
          { "CBP016","GB-30" },
          { "CBP017","GB-30" },
          { "CBP018","GB-30" },
          { "CBP019","GB-20" },
          { "CBP020","GB-30" },
          { "CBP021","GB-30" },
          { "CBP022","GB-10" },
          { "CBP023","GB-10" },
          { "CBP024","GB-10" },
          { "CBP025","GB-10" },
          { "CBP026","GB-15" },
          { "CBP027","GB-20" },
          { "CBP028","GB-20" },
          { "CBP029","GB-20" },
          { "CBP030","GB-20" },
          { "CBP031","GB-20" },
          { "CBP032","GB-25" },
          { "CBP033","GB-30" },
          { "CBP034","GB-30" },
          { "CBP035","GB-30" },
          { "CBP036","GB-30" },
          { "CBP037","GB-25" },
          { "CBP038","GB-20" },
          { "CBP039","GB-20" },
          { "CBP040","GB-20" },
          { "CBP041","GB-25" },
          { "CBP042","GB-20" },
          { "CBP043","GB-25" },
          { "CBP044","GB-20" },
          { "CBP045","GB-15" },
          { "CBP046","GB-15" },
          { "CBP047","GB-20" },
          { "CBP048","GB-20" },
          { "CBP049","GB-25" },
          { "CBP050","GB-30" },
          { "CBP051","GB-30" },
          { "CBP052","GB-30" },
          { "CBP053","GB-30" },
          { "CBP054","GB-20" },
          { "CBP055","GB-15" },
          { "CBP056","GB-15" },
          { "CBP057","GB-20" },
          { "CBP058","GB-25" },
          { "CBP059","GB-30" },
          { "CBP060","GB-30" },
          { "CBP301","GB-20" },
          { "CBP302","GB-20" },
          { "CBP303","GB-15" }, 
          { "B------","GB-30" },
          { "G/B----","GB-25" },
          { "G------","GB-20" },
          { "W/G----","GB-15" },
          { "W------","GB-10" },
          { "W---ADV","GB-10" },
          { "W/G-ADV","GB-15" },
          { "G---ADV","GB-20" },
          { "B---ADV","GB-30" },
          { "G/B-ADV","GB-25" }
        };
    }
}
