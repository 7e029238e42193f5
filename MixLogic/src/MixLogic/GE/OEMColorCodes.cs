/*
 * Answers a type-ahead lookup over OEM color codes. Load fills _luCount with values of the
 * searched column mapped to counts, and Render formats them. Year search boxes get a generated
 * list of years matching the typed prefix, with no query. Incomplete year filters stop Load early,
 * and a request with no filters at all also returns without querying. Otherwise
 * ColorData.geUsageCount is called with every filter, and TooManyRecords is recorded as a flag.
 * Render emits tab-separated text for the "EcoMix" type or a JavaScript list, with at most 20
 * sorted entries and counts included only while ShowCount is true.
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
    class OEMColorCodes : AppPage, IUIPage
    {
        #region Private Methods

        /// <summary>
        /// Maps lookup values to count strings, where "-1" marks a generated year. Load replaces it
        /// on every call.
        /// </summary>
        private Dictionary<string, string> _luCount;
        private string _searchBox = string.Empty;
        private string _searchValue = string.Empty;

        private bool _tooManyRecords = false;

        /// <summary>
        /// Defaults to true and is switched off by the ShowCount request value. When it is false,
        /// the script list leaves the counts out.
        /// </summary>
        public bool ShowCount = true;

        protected override void Load()
        {

            base.Load();

            // The ShowCount request value is compared with "false" through strcmp.
            if (this.strcmp(this["ShowCount"], "false"))
            {
                this.ShowCount = false;
            }

            MixLogicData.ColorData cd = MixLogicData.ColorData.GetPaintData("1");
            _searchBox = this["SearchBox"];
            _searchValue = this["SearchValue"];

            string OwnerColorCode = this["colorcode"].Trim();
            string Make = this["make"].Trim();
            string Model = this["model"].Trim();
            string Year = this["year"].Trim();
            string ColorGroup = this["colorgroup"].Trim();
            string ColorDescription = this["colordescription"].Trim();
            string VehicleType = this["vehicletype"].Trim();
            string PartName = this["partname"].Trim();
            string MixLogicCode = this["mixlogiccode"].Trim();
            string YearFirstUsed = this["yearfirstused"].Trim();
            string YearLastUsed = this["yearlastused"].Trim();
            string ColorMap = this["colormap"].Trim();
            string OTOP = this["otop"].Trim();
            string CodeSystem = this["codesystem"].Trim();
            string ManufacturerType = this["manufacturertype"].Trim();

            // Reset before any early return, so each Load starts from an empty list.
            _luCount = new Dictionary<string, string>();

            // if the user is looking at a year column
            if (_searchBox.ToLower() == "yearfirstused")
            {
                Year = YearFirstUsed;
                if (Year == "")
                {
                    Year = "19";
                }
            }

            if (_searchBox.ToLower() == "yearlastused")
            {
                Year = YearLastUsed;
                if (Year == "")
                {
                    Year = "19";
                }
            }

            // A plain "year" box with nothing typed also starts from "19".
            if (_searchBox.ToLower() == "year" && Year == "")
            {
                Year = "19";
            }

            // if a key has been entered, but it is not four digits yet,
            // make the list based on the valid numbers for the readable years
            // and return that.
            if (Year.Length > 0 && Year.Length <= 4 && _searchBox.ToLower().IndexOf("year") >= 0)
            {
                // This branch runs for any SearchBox containing "year", and it runs before the
                // empty-filter check. So a year box gets the 1940..1999 list even when no other
                // filter is set. A non-numeric year ends Load with an empty list.
                int testYearNum;
                if (!int.TryParse(Year, out testYearNum)) return;

                string testLastNum = Year;

                // make a list of all the years starting with what has been typed so far
                while (Year.Length < 4)
                {
                    Year += "0";
                    testLastNum += "9";
                }
                // Example: "199" pads to 1990 and 1999, giving ten years. "20" gives 2000..2020
                // after the end is capped.
                testYearNum = int.Parse(Year);
                if (testYearNum < 1940) testYearNum = 1940;
                if (testYearNum > 2050) testYearNum = 2050;

                int testLastYearNum = int.Parse(testLastNum);
                if (testLastYearNum > 2020) testLastYearNum = 2020;

                // When the padded start is 2020 or later, no years are listed and Load ends with
                // the empty dictionary set above.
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

            // A full year passed in the year parameter, such as "1998" with SearchBox "make", is
            // also applied as YearFirstUsed.
            if (Year != "")
            {
                YearFirstUsed = Year;
            }

            // A year filter of one to three characters is incomplete, so Load stops without
            // querying and Render shows "No Matches" or an empty list.
            if (YearFirstUsed.Length > 0 && YearFirstUsed.Length < 4)
            {
                return;
            }

            if (YearLastUsed.Length > 0 && YearLastUsed.Length < 4)
            {
                return;
            }

            // With no filter set at all, no query is made.
            if (OwnerColorCode == "" &&
                Make == "" &&
                Model == "" &&
                Year == "" &&
                ColorGroup == "" &&
                ColorDescription == "" &&
                VehicleType == "" &&
                PartName == "" &&
                MixLogicCode == "" &&
                YearFirstUsed == "" &&
                YearLastUsed == "" &&
                ColorMap == "" &&
                OTOP == "" &&
                CodeSystem == "" &&
                ManufacturerType == "")
            {
                return;
            }

            try
            {
                // Unlike the fleet lookup, the search box name goes to geUsageCount unmapped. Two
                // trailing filter positions are passed as empty strings.
                _luCount = cd.geUsageCount(_searchBox,
                                    OwnerColorCode,
                                    MixLogicCode,
                                    Make,
                                    Model,
                                    Year,
                                    YearFirstUsed,
                                    YearLastUsed,
                                    ColorGroup,
                                    ColorDescription,
                                    VehicleType,
                                    PartName,
                                    ColorMap,
                                    OTOP,
                                    CodeSystem,
                                    ManufacturerType,
                                    "",
                                    ""
                                    );
            }
            catch (TooManyRecords)
            {
                // _luCount keeps the empty dictionary from the start of Load.
                _tooManyRecords = true;
            }
        }

        #endregion

        #region IUIPage Members

        public XHTML.IDocument Render()
        {
            XHTML.TextDocument doc = new XHTML.TextDocument();

            StringBuilder Data = new StringBuilder();

            if (this["type"] == "EcoMix")
            {
                // The timeout is checked first, so it is reported even if the list is somehow
                // non-empty.
                if (_tooManyRecords)
                {
                    Data.Append((Translation.trx)"Query Timeout" + "~ ");
                }
                else if (_luCount == null || _luCount.Count == 0)
                {
                    Data.Append((Translation.trx)"No Matches" + "~ ");
                }
                else
                {
                    ArrayList Sorted = new ArrayList();
                    foreach (string Key in _luCount.Keys)
                    {
                        Sorted.Add(Key);
                    }
                    Sorted.Sort();
                    if (Sorted.Count > 20) Sorted = new ArrayList(Sorted.GetRange(0, 20));
                    for (int i = 0; i < Sorted.Count; i++)
                    {
                        if (i > 0) Data.Append("\t");
                        // Entries are "value~count", separated by tabs, with "-1" turned into a
                        // space, for example "1985~ ".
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
                if (sorted.Count > 20) sorted = new ArrayList(sorted.GetRange(0, 20));
                Data.Append("var theList = [");

                for (int i = 0; i < sorted.Count; i++)
                {
                    if (i > 0) Data.Append(",");
                    // With ShowCount false, each entry becomes 'value~' with an empty count.
                    if (this.ShowCount)
                    {
                        Data.Append("'" + (JString)sorted[i].ToString() + "~" + (JString)_luCount[sorted[i].ToString()] + "'");
                    }
                    else
                    {
                        Data.Append("'" + (JString)sorted[i].ToString() + "~" + "'");
                    }
                }

                Data.Append("];");
                Data.Append("var SearchBoxID = '" + (JString)_searchBox + "';");
                Data.Append("var SearchValue = '" + (JString)_searchValue + "';");
                // Lower-casing the bool gives a valid JavaScript boolean literal.
                Data.Append("var QueryTimedOut = " + _tooManyRecords.ToString().ToLower() + ";");
            }
            doc.Text = Data.ToString();
            return doc;
        }

        #endregion
    }
}
