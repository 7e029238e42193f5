/*
 * Builds the type-ahead list for searching color standards, and does all the work in Load, which
 * stores the finished text for Render. Year search boxes get a generated list of years that match
 * the typed prefix. Any other box is filled by ColorData.geStandardsUsageCount, using the
 * request's filters. The keys are sorted and cut to 20, then written either as tab-separated text
 * for the "EcoMix" type or as a JavaScript list with the search box and value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using PaintObject;
using MixLogicData;
using System.Data.SqlClient;
using js;
using AppObject;

namespace MixLogic.GE
{
    class Standards : AppPage, IUIPage
    {
        #region Private Methods

        /// <summary>
        /// Holds the finished output. Render returns it, so Load must run first.
        /// </summary>
        private string _text = "";
        protected override void Load()
        {
            base.Load();
            MixLogicData.ColorData cd = MixLogicData.ColorData.GetPaintData("1");
            string searchBox = this["SearchBox"];
            string searchtext = this["SearchValue"];
            string colorCode = this["colorcode"].Trim();
            string standardCollection = this["StandardCollection"].Trim();
            string colorDescription = this["ColorDescription"];
            string OTOP = this["OTOP"];
            string YearFirstUsed = this["YearFirstUsed"];
            string YearLastUsed = this["YearLastUsed"];
            string colormap = this["ColorMap"];
            string colorGroup = this["ColorGroup"];
            string mixlogiccode = this["MixLogicCode"];

            // Maps lookup values to count strings, where "-1" marks a generated year.
            Dictionary<string, string> ColorList = new Dictionary<string, string>();

            // if the user is looking at a year column
            string testYear = "";
            if (searchBox.ToLower() == "yearfirstused")
            {
                testYear = YearFirstUsed;
                if (testYear == "")
                {
                    testYear = "19";
                }
            }

            if (searchBox.ToLower() == "yearlastused")
            {
                testYear = YearLastUsed;
                if (testYear == "")
                {
                    testYear = "19";
                }
            }

            // if a key has been entered, but it is not four digits yet,
            // make the list based on the valid numbers for the readable years
            // and use that.
            if (testYear.Length > 0 && testYear.Length <= 4)
            {
                if (searchBox.ToLower().IndexOf("year") < 0) return;

                int testYearNum;
                // A non-numeric year leaves the list empty, but Load carries on. Because the box
                // is a year box, the query below is skipped and the output is "No Matches" or an
                // empty list.
                if (!int.TryParse(testYear, out testYearNum))
                {
                    ColorList = new Dictionary<string, string>();
                }
                else
                {
                    string testLastNum = testYear;

                    // make a list of all the years starting with what has been typed so far
                    while (testYear.Length < 4)
                    {
                        testYear += "0";
                        testLastNum += "9";
                    }
                    // Example: "19" pads to 1900 and 1999, so the start is clamped to 1940 and the
                    // list covers 1940..1999 (60 entries).
                    testYearNum = int.Parse(testYear);
                    if (testYearNum < 1940) testYearNum = 1940;
                    if (testYearNum > 2050) testYearNum = 2050;

                    int testLastYearNum = int.Parse(testLastNum);
                    if (testLastYearNum > 2020) testLastYearNum = 2020;

                    // A padded start of 2020 or later, as from "2021", produces no years.
                    if (testYearNum < 2020)
                    {
                        ColorList = new Dictionary<string, string>();
                        for (int j = 0; j <= testLastYearNum - testYearNum; j++)
                        {
                            ColorList.Add((testYearNum + j).ToString(), "-1");
                        }
                    }
                }
            }

            string queryColumn = searchBox;
            switch (searchBox.ToLower())
            {
                // A "standardcollection" search is run against the Make column. Every other box is
                // passed as it stands.
                case "standardcollection":
                    queryColumn = "Make";
                    break;
            }
            // The query runs only when no year list was built and the box is not a year box. No
            // check for empty filters precedes it, so it runs even when every filter is empty.
            if (ColorList.Count == 0)
            {
                if (searchBox.ToLower().IndexOf("year") < 0)
                {
                    ColorList = cd.geStandardsUsageCount(
                                        queryColumn, // searchbox
                                        colorCode,
                                        standardCollection,
                                        colorDescription,
                                        OTOP,
                                        "",
                                        YearFirstUsed,
                                        YearLastUsed,
                                        colormap,
                                        colorGroup,
                                        mixlogiccode);

                }
            }
            ArrayList ar = new ArrayList();
            foreach (string s in ColorList.Keys)
            {
                ar.Add(s);
            }
            ar.Sort();
            // Truncation happens before the output branch, so both formats show at most the first
            // 20 sorted keys.
            if (ar.Count > 20) ar = new ArrayList(ar.GetRange(0, 20));
            StringBuilder ColorListSB = new StringBuilder();

            if (this["type"] == "EcoMix")
            {
                if (ColorList == null || ColorList.Count == 0)
                {
                    ColorListSB.Append((Translation.trx)"No Matches" + "~ ");
                }
                else
                {
                    for (int i = 0; i < ar.Count; i++)
                    {
                        if (i > 0) ColorListSB.Append("\t");
                        // Entries are "value~count", separated by tabs, with "-1" replaced by a
                        // space, for example "1985~ ".
                        ColorListSB.Append(ar[i] + "~" + ColorList[ar[i].ToString()].Replace("-1", " "));
                    }
                }
            }
            else
            {
                ColorListSB.Append("var theList = [");
                for (int i = 0; i < ar.Count; i++)
                {
                    if (i > 0) ColorListSB.Append(",");
                    // Apostrophes in the key are backslash-escaped before the JString cast, for
                    // example O'Brien becomes O\'Brien. The count is not altered.
                    ColorListSB.Append("'" + (JString)ar[i].ToString().Replace("'", "\\'") + "~" + (JString)ColorList[ar[i].ToString()] + "'");
                }
                ColorListSB.Append("];");
                ColorListSB.Append("var SearchBoxID = '" + (JString)searchBox + "';");
                // Unlike the other lookups, this script sets no QueryTimedOut variable.
                ColorListSB.Append("var SearchValue = '" + (JString)searchtext + "';");
            }
            this._text = ColorListSB.ToString();

        }

        #endregion

        #region IUIPage Members

        /// <summary>
        /// Returns the text built in Load without further processing.
        /// </summary>
        public XHTML.IDocument Render()
        {
            return new XHTML.TextDocument()
            {
                Text = this._text
            };
        }

        #endregion
    }
}
