/*
 * Builds the suggestion list for one search box over the account's mix history. Load turns the
 * mixed-since period into a start tick count, asks the user-data manager for matching values and
 * counts between that start and the latest possible time, and orders the values. The result is
 * written either as tab-separated value~count pairs for EcoMix requests, or as a script that
 * declares theList, SearchBoxID and SearchValue and is capped at 20 entries. Render returns the
 * text Load stored.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using PaintObject;
using MixLogicData;
using caldafen;
using AppObject;
using js;

namespace MixLogic.GE
{
    /// <summary>
    /// Answers a search box over the account's mix history with values and their counts.
    /// </summary>
    internal class PastMixes : AppPage, IUIPage
    {
        #region Private Methods

        #region parameter properties

        protected string ld_mixnumber
        {
            get { return base["mixnumber"]; }
        }

        protected string ld_billingnumber
        {
            get { return base["billingnumber"]; }
        }

        protected string ld_mixdescription
        {
            get { return base["mixdescription"]; }
        }

        protected string ld_mixstate
        {
            get { return base["mixstate"]; }
        }

        protected string ld_mixproduct
        {
            get { return base["mixproduct"]; }
        }

        protected string ld_mixcreator
        {
            get { return base["mixcreator"]; }
        }

        protected string ld_mixowner
        {
            get { return base["mixowner"]; }
        }

        protected string ld_mixtype
        {
            get { return base["mixtype"]; }
        }

        /// <summary>
        /// Load only knows the period names in its switch. Any other text, including a date, is not
        /// parsed and leaves the fixed early lower bound.
        /// </summary>
        protected string ld_mixedsince
        {
            get { return base["mixedsince"]; }
        }

        protected string ld_searchvalue
        {
            get { return base["searchvalue"]; }
        }

        protected string ld_MixLogicCode
        {
            get { return base["MixLogicCode"]; }
        }

        protected string ld_billingtype
        {
            get { return base["billingtype"]; }
        }

        protected string ld_searchbox
        {
            get { return base["searchbox"]; }
        }

        protected string ld_sessionid
        {
            get { return base["sessionid"]; }
        }

        protected string ld_workstationid
        {
            get { return base["workstationid"]; }
        }

        /// <summary>
        /// The property is named MixRegistered, but it reads the key "registered".
        /// </summary>
        protected string ld_MixRegistered
        {
            get { return base["registered"]; }
        }

        #endregion

        /// <summary>
        /// Output built by Load and returned by Render. It is empty until Load runs.
        /// </summary>
        private string _text = "";

        protected override void Load()
        {
            base.Load();
            // With no recognised period the lower bound is this fixed early date, so all history
            // is searched.
            long actualDate = new DateTime(1970, 12, 28).Ticks;
            // ToLower makes the match case-insensitive, so "One Month" selects AddMonths(-1).
            // AddMonths keeps the day where it can and otherwise uses the last day of the earlier
            // month.
            switch (ld_mixedsince.ToLower())
            {
                case "one day":
                    {
                        // Relative periods count back from the session's local time, not the
                        // server's.
                        DateTime daysago = PageState.SessionInformation.GetLocalDateTime;
                        daysago = daysago.AddDays(-1);
                        actualDate = daysago.Ticks;
                        break;
                    }
                case "one week":
                    {
                        DateTime daysago = PageState.SessionInformation.GetLocalDateTime;
                        daysago = daysago.AddDays(-7);
                        actualDate = daysago.Ticks;
                        break;
                    }
                case "two weeks":
                    {
                        DateTime daysago = PageState.SessionInformation.GetLocalDateTime;
                        daysago = daysago.AddDays(-14);
                        actualDate = daysago.Ticks;
                        break;
                    }
                case "one month":
                    {
                        DateTime daysago = PageState.SessionInformation.GetLocalDateTime;
                        daysago = daysago.AddMonths(-1);
                        actualDate = daysago.Ticks;
                        break;
                    }
                case "two months":
                    {
                        DateTime daysago = PageState.SessionInformation.GetLocalDateTime;
                        daysago = daysago.AddMonths(-2);
                        actualDate = daysago.Ticks;
                        break;
                    }
                case "six months":
                    {
                        DateTime daysago = PageState.SessionInformation.GetLocalDateTime;
                        daysago = daysago.AddMonths(-6);
                        actualDate = daysago.Ticks;
                        break;
                    }
                // AddYears(-1) moves back one calendar year. A 29 February start lands on 28
                // February.
                case "one year":
                    {
                        DateTime daysago = PageState.SessionInformation.GetLocalDateTime;
                        daysago = daysago.AddYears(-1);
                        actualDate = daysago.Ticks;
                        break;
                    }
                default: break; // no startDate
            }

            IUserData manager = ApplicationManagement.ManagerFactory.GetManager();

            // The search uses an empty filter GUID and the "History" page type. The range runs
            // from actualDate up to DateTime.MaxValue ticks, so the search has no upper date
            // bound.
            Dictionary<string, int> mixList = manager.geSearchPastMixes(ld_searchbox,
                                                    State.SessionInformation.AccountGUID, // account guid
                                                    "", // filter guid
                                                    "History", // pageType
                                                    ld_mixnumber,
                                                    ld_mixproduct,
                                                    ld_mixcreator,
                                                    ld_mixtype,
                                                    ld_mixstate,
                                                    ld_mixowner,
                                                    ld_billingtype,
                                                    ld_billingnumber,
                                                    ld_MixLogicCode,
                                                    actualDate,
                                                    DateTime.MaxValue.Ticks, ld_mixdescription, ld_MixRegistered);

            // The keys are copied into an ArrayList so the order below can be chosen per box.
            // Dictionary key order itself carries no meaning.
            ArrayList ar = new ArrayList();
            foreach (string s in mixList.Keys)
            {
                ar.Add(s);
            }
            // Mix numbers keep the store's order; every other box is sorted as text.
            if (ld_searchbox.ToLower() != "mixnumber")
            {
                // Culture-aware text order, so "Mix10" sorts before "Mix9".
                ar.Sort();
            }

            StringBuilder ColorListSB = new StringBuilder();
            // Only the exact type "EcoMix" gives the tab-separated form. Every other value gets
            // the script form.
            if (this["type"] == "EcoMix")
            {
                // An empty result writes one translated placeholder entry, "No Matches" with a
                // blank count, instead of nothing.
                if (mixList == null || mixList.Count == 0)
                {
                    ColorListSB.Append((Translation.trx)"No Matches" + "~ ");
                }
                else
                {
                    // The tab-separated form is not trimmed to 20, unlike the script list.
                    for (int i = 0; i < ar.Count; i++)
                    {
                        // Values are written raw, joined by tabs, with "~" before each count. For
                        // example, "A" with 2 and "B" with 5 give "A~2", a tab, then "B~5".
                        if (i > 0) ColorListSB.Append("\t");
                        // Counts are ints here and are written as they are, with no "-1"
                        // replacement.
                        ColorListSB.Append(ar[i] + "~" + mixList[ar[i].ToString()]);
                    }
                }
            }
            else
            {
                // Only the first 20 keys in the current order survive. For example, 25 sorted keys
                // keep the first 20 in text order, and 25 mix numbers keep the first 20 in the
                // store's order.
                if (ar.Count > 20) ar = new ArrayList(ar.GetRange(0, 20));
                ColorListSB.Append("var theList = [");
                for (int i = 0; i < ar.Count; i++)
                {
                    if (i > 0) ColorListSB.Append(",");
                    // The value is escaped with JString for the single-quoted script string. The
                    // count is appended as a plain int.
                    ColorListSB.Append("'" + (JString)ar[i].ToString() + "~" + mixList[ar[i].ToString()] + "'");
                }
                ColorListSB.Append("];");
                // The request's search box and search value are echoed back unchanged apart from
                // JString escaping.
                ColorListSB.Append("var SearchBoxID = '" + (JString)ld_searchbox + "';");
                ColorListSB.Append("var SearchValue = '" + (JString)ld_searchvalue + "';");
            }
            this._text = ColorListSB.ToString();
        }

        #endregion

        #region IUIPage Members

        /// <summary>
        /// Returns the text from Load as a plain text document.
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
