/*
 * Maps each listed CBP primer code to the QB code with the same numeric suffix, through a fixed
 * table. It returns null for null, empty or unlisted codes, including any code that does not start
 * with CBP.
 */
using System.Collections.Generic;
using System;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    static class SydetraPlusQBConversionHandler
    {
        public static string Convert(string primercode)
        {
            string result = null;
            // The upper-cased input is looked up case-sensitively, so "cbp012" returns "QB012" and
            // "CBP061" returns null.
            if (null == primercode || string.IsNullOrEmpty(primercode) || !PrimerConversionData.TryGetValue(primercode.ToUpper(), out result))
                return null;

            return result;
        }

        /// <summary>
        /// Keys must be unique and written in upper case. A duplicate key fails the class
        /// initialization.
        /// </summary>
        static readonly Dictionary<string, string> PrimerConversionData = new Dictionary<string, string>
        {
			{"CBP001","QB001"},
{"CBP002","QB002"},
{"CBP003","QB003"},
{"CBP004","QB004"},
{"CBP005","QB005"},
{"CBP006","QB006"},
{"CBP007","QB007"},
{"CBP008","QB008"},
{"CBP009","QB009"},
{"CBP010","QB010"},
{"CBP011","QB011"},
{"CBP012","QB012"},
{"CBP013","QB013"},
{"CBP014","QB014"},
{"CBP015","QB015"},
{"CBP016","QB016"},
{"CBP017","QB017"},
{"CBP018","QB018"},
{"CBP019","QB019"},
{"CBP020","QB020"},
{"CBP021","QB021"},
{"CBP022","QB022"},
{"CBP023","QB023"},
{"CBP024","QB024"},
{"CBP025","QB025"},
{"CBP026","QB026"},
{"CBP027","QB027"},
{"CBP028","QB028"},
{"CBP029","QB029"},
{"CBP030","QB030"},
{"CBP031","QB031"},
{"CBP032","QB032"},
{"CBP033","QB033"},
{"CBP034","QB034"},
{"CBP035","QB035"},
{"CBP036","QB036"},
{"CBP037","QB037"},
{"CBP038","QB038"},
{"CBP039","QB039"},
{"CBP040","QB040"},
{"CBP041","QB041"},
{"CBP042","QB042"},
{"CBP043","QB043"},
{"CBP044","QB044"},
{"CBP045","QB045"},
{"CBP046","QB046"},
{"CBP047","QB047"},
{"CBP048","QB048"},
{"CBP049","QB049"},
{"CBP050","QB050"},
{"CBP051","QB051"},
{"CBP052","QB052"},
{"CBP053","QB053"},
{"CBP054","QB054"},
{"CBP055","QB055"},
{"CBP056","QB056"},
{"CBP057","QB057"},
{"CBP058","QB058"},
{"CBP059","QB059"},
{"CBP060","QB060"},
{"CBP301","QB301"},
{"CBP302","QB302"},
{"CBP303","QB303"},
{"CBP305","QB305"},

		};
    }
}
