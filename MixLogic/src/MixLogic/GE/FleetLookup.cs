/*
 * Answers a type-ahead lookup over fleet color data: Load fills _luCount with values of the
 * searched column mapped to counts, and Render formats them. When the search box is a year field,
 * Load does not query. It instead builds the list of plausible years that start with what has been
 * typed, with "-1" as the count. Otherwise it calls ColorData.geFleetUsageCount with all request
 * filters, and a TooManyRecords exception is turned into a flag. Render writes either
 * tab-separated text for the "EcoMix" type or a JavaScript list. In both forms it shows at most
 * the first 20 sorted values.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using PaintObject;
using MixLogicData;
using AppObject;
using MixLogicData.Exceptions;
using System.Xml.XPath;
using System.Data.SqlClient;
using js;

namespace MixLogic.GE
{
    class FleetLookup : AppPage, IUIPage
    {
        #region Private Methods

        /// <summary>
        /// Maps each lookup value to its count as a string, where "-1" marks a generated year that
        /// has no count. It starts empty, so Render still works when Load returns early.
        /// </summary>
        private Dictionary<string, string> _luCount = new Dictionary<string, string>();
        private string _searchBox = string.Empty;
        private string _searchValue = string.Empty;

        /// <summary>
        /// Set only when the usage query throws TooManyRecords. Render reports it as a timeout.
        /// </summary>
        private bool _tooManyRecords = false;

        protected override void Load()
        {

            base.Load();
            MixLogicData.ColorData cd = MixLogicData.ColorData.GetPaintData("1");
            _searchBox = this["SearchBox"];
            _searchValue = this["SearchValue"];

            string Make = this["make"].Trim();
            string Country = this["country"].Trim();
            string Model = this["model"].Trim();
            string CodeSystem = this["CodeSystem"].Trim();
            string ColorGroup = this["ColorGroup"].Trim();
            string OwnerColorCode = this["ColorCode"].Trim();
            string ColorDescription = this["ColorDescription"].Trim();
            string YearFirstUsed = this["YearFirstUsed"].Trim();
            string YearLastUsed = this["YearLastUsed"].Trim();
            string OTOP = this["otop"].Trim();
            string MixLogicCode = this["MixLogicCode"].Trim();
            string ColorMap = this["ColorMap"].Trim();

            // When every filter is empty, Load returns before any lookup, including the year list.
            // Render then shows "No Matches" or an empty list.
            if (Make == "" &&
                Country == "" &&
                CodeSystem == "" &&
                ColorGroup == "" &&
                OwnerColorCode == "" &&
                ColorDescription == "" &&
                Model == "" &&
                YearFirstUsed == "" &&
                YearLastUsed == "" &&
                OTOP == "" &&
                MixLogicCode == "" &&
                ColorMap == ""
                )
            {
                return;
            }

            // The search box name is used as the column unless it is one of the listed boxes. Note
            // that both "fleetcompany" and "make" map to Make.
            string searchCol = _searchBox;
            switch (_searchBox.ToLower())
            {
                case "fleetcompany":
                    searchCol = "Make";
                    break;
                case "fleetsystemcountry":
                    searchCol = "RegionDescription";
                    break;
                case "make":
                    searchCol = "Make";
                    break;
                case "colorcode":
                    searchCol = "OwnerColorCode";
                    break;
                case "otop":
                    searchCol = "OTOP";
                    break;
            }

            // if the user is looking at a year column
            string testYear = "";
            // For a year box, the typed prefix is used, or "19" when nothing has been typed yet.
            if (_searchBox.ToLower() == "yearfirstused")
            {
                testYear = YearFirstUsed;
                if (testYear == "")
                {
                    testYear = "19";
                }
            }

            if (_searchBox.ToLower() == "yearlastused")
            {
                testYear = YearLastUsed;
                if (testYear == "")
                {
                    testYear = "19";
                }
            }

            // if a key has been entered, but it is not four digits yet,
            // make the list based on the valid numbers for the readable years
            // and return that.
            if (testYear.Length > 0 && testYear.Length <= 4)
            {
                // Any year value of one to four characters ends Load in this branch. So for a year
                // box, geFleetUsageCount is reached only when more than four characters were
                // typed.
                if (_searchBox.ToLower().IndexOf("year") < 0) return;

                int testYearNum;
                if (!int.TryParse(testYear, out testYearNum)) return;

                // Padding turns the prefix into the lowest and highest years it can start. For
                // example, "19" gives 1900 and 1999, and "198" gives 1980 and 1989.
                string testLastNum = testYear;

                // make a list of all the years starting with what has been typed so far
                while (testYear.Length < 4)
                {
                    testYear += "0";
                    testLastNum += "9";
                }
                testYearNum = int.Parse(testYear);
                // The start is clamped to 1940–2050 and the end is capped at 2020. So "19" yields
                // 1940..1999 (60 years), "20" yields 2000..2020, and "18" yields nothing because
                // its end of 1899 falls before the start.
                if (testYearNum < 1940) testYearNum = 1940;
                if (testYearNum > 2050) testYearNum = 2050;

                int testLastYearNum = int.Parse(testLastNum);
                if (testLastYearNum > 2020) testLastYearNum = 2020;

                // A start of 2020 or later, as from "2020" or "2021", builds no list, and _luCount
                // keeps its prior contents, which are empty after construction.
                if (testYearNum < 2020)
                {
                    _luCount = new Dictionary<string, string>();
                    for (int j = 0; j <= testLastYearNum - testYearNum; j++)
                    {
                        _luCount.Add((testYearNum + j).ToString(), "-1");
                    }
                }
                return;
            }

            try
            {
                // Returns counts per value of searchCol, narrowed by every other filter. Two
                // filter positions are passed as empty strings.
                _luCount = cd.geFleetUsageCount(
                                    searchCol, // the field in the list to search for
                                    Make,
                                    Country,
                                    Model,
                                    CodeSystem,
                                    ColorGroup,
                                    OwnerColorCode,
                                    ColorDescription,
                                    "",
                                    YearFirstUsed,
                                    YearLastUsed,
                                    OTOP,
                                    MixLogicCode,
                                    ColorMap,
                                    ""
                                    );
            }
            catch (TooManyRecords)
            {
                // On TooManyRecords, _luCount keeps its earlier value, so Render sees an empty
                // list and can show the timeout message.
                _tooManyRecords = true;
            }
        }

        #endregion

        #region IUIPage Members

        /// <summary>
        /// Uses the state left by Load. The "type" request value picks the output format.
        /// </summary>
        public XHTML.IDocument Render()
        {
            XHTML.TextDocument doc = new XHTML.TextDocument();

            StringBuilder Data = new StringBuilder();

            if (this["type"] == "EcoMix")
            {
                if (_luCount == null || _luCount.Count == 0)
                {
                    // The timeout text is shown only when the list is empty. Otherwise the list
                    // wins.
                    if (_tooManyRecords)
                    {
                        Data.Append((Translation.trx)"Query Timeout" + "~ ");
                    }
                    else Data.Append((Translation.trx)"No Matches" + "~ ");
                }
                else
                {
                    ArrayList Sorted = new ArrayList();
                    foreach (string Key in _luCount.Keys)
                    {
                        Sorted.Add(Key);
                    }
                    Sorted.Sort();
                    // The values are sorted before truncation, so the 20 lowest in string order
                    // are kept.
                    if (Sorted.Count > 20) Sorted = new ArrayList(Sorted.GetRange(0, 20));
                    for (int i = 0; i < Sorted.Count; i++)
                    {
                        if (i > 0) Data.Append("\t");
                        // Each entry is "value~count", separated by tabs. Replace turns the "-1"
                        // year marker into a space, for example "1985~ ", and it would also alter
                        // any count containing "-1".
                        Data.Append(Sorted[i] + "~" + ((string)_luCount[Sorted[i].ToString()]).Replace("-1", " "));
                    }
                }
            }
            else
            {
                ArrayList sorted = new ArrayList();
                foreach (string key in _luCount.Keys)
                {
                    sorted.Add(key);
                }
                sorted.Sort();
                // The script form applies the same 20-item limit but keeps "-1" counts as they
                // are.
                if (sorted.Count > 20) sorted = new ArrayList(sorted.GetRange(0, 20));
                Data.Append("var theList = [");

                for (int i = 0; i < sorted.Count; i++)
                {
                    if (i > 0) Data.Append(",");
                    Data.Append("'" + (JString)sorted[i].ToString() + "~" + (JString)_luCount[sorted[i].ToString()] + "'");
                }

                Data.Append("];");
                Data.Append("var SearchBoxID = '" + (JString)_searchBox + "';");
                Data.Append("var SearchValue = '" + (JString)_searchValue + "';");
                // Lower-casing the bool gives the JavaScript literals true and false.
                Data.Append("var QueryTimedOut = " + _tooManyRecords.ToString().ToLower() + ";");
            }
            doc.Text = Data.ToString();
            return doc;
        }

        #endregion
    }
}
