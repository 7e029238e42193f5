/*
 * Builds the suggestion list for one search box over the account's own colours. Load reads the
 * filter values, turns the creation-date filter into a start tick count and passes everything to
 * the user-data manager, which returns each matching value with a count. The values are sorted as
 * text, cut to the first 20, and written either as tab-separated value~count pairs when the
 * request type is EcoMix, or as a script that declares theList, SearchBoxID and SearchValue.
 * Render returns the text Load stored, so Render before Load gives an empty document.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using PaintObject;
using MixLogicData;
using caldafen;
using System.Data.SqlClient;
using AppObject;
using js;

namespace MixLogic.GE
{
    /// <summary>
    /// Answers a search box over the account's own colours with up to 20 values and counts.
    /// </summary>
    internal class OwnColor : AppPage, IUIPage
    {
        #region Private Methods

        #region parameter properties

        protected string ld_sprayoutavailable
        {
            // "Available" maps to "True", any other non-empty value to "False", and empty means no
            // filter.
            get
            {
                // The test is exact and case-sensitive, so "available" in lower case becomes
                // "False", not "True".
                if (this["sprayoutavailable"] != "")
                {
                    return ((this["sprayoutavailable"] == "Available") ? "True" : "False");
                }
                return "";
            }
        }

        /// <summary>
        /// Each of these properties returns the base indexer's value for the key of the same name,
        /// except ld_MixLogicCode, which keeps its mixed-case key; all are read only in Load and
        /// passed straight to the search call.
        /// </summary>
        protected string ld_mixnumber
        {
            get { return base["mixnumber"]; }
        }

        protected string ld_searchbox
        {
            get { return base["searchbox"]; }
        }

        protected string ld_owncolortype
        {
            get { return base["owncolortype"]; }
        }

        protected string ld_sprayoutid
        {
            get { return base["sprayoutid"]; }
        }

        protected string ld_createdate
        {
            get { return base["createdate"]; }
        }

        protected string ld_createdateto
        {
            get { return base["createdateto"]; }
        }

        protected string ld_colordescription
        {
            get { return base["colordescription"]; }
        }

        protected string ld_searchvalue
        {
            get { return base["searchvalue"]; }
        }

        protected string ld_customerref
        {
            get { return base["customerref"]; }
        }

        protected string ld_colorgroup
        {
            get { return base["colorgroup"]; }
        }

        protected string ld_owncolornumber
        {
            get { return base["owncolornumber"]; }
        }

        protected string ld_MixLogicCode
        {
            get { return base["MixLogicCode"]; }
        }

        protected string ld_creator
        {
            get { return base["creator"]; }
        }

        protected string ld_sessionid
        {
            get { return base["sessionid"]; }
        }

        protected string ld_workstationid
        {
            get { return base["workstationid"]; }
        }

        protected string ld_productfamilymemberdescription
        {
            get { return base["productfamilymemberdescription"]; }
        }

        #endregion

        protected override void Load()
        {
            base.Load();
            IUserData manager = ApplicationManagement.ManagerFactory.GetManager();

            DateTime temp;
            long actualStartDate;
            // TryParse with no format provider uses the current culture's date formats. On success
            // the parsed date's own ticks become the start bound; a value that parses to exactly
            // DateTime.MinValue also gives 0 and so falls into the period switch below.
            if (DateTime.TryParse(ld_createdate, out temp))
            {
                actualStartDate = temp.Ticks;
            }
            else
            {
                actualStartDate = DateTime.MinValue.Ticks;
            }
            // A failed parse leaves MinValue ticks, which are 0, so only then are the relative
            // period names tried.
            if (actualStartDate == 0)
            {
                // ToLower makes the period names case-insensitive, so "One Week" and "one week"
                // both count back seven days.
                switch (ld_createdate.ToLower())
                {
                    case "one day":
                        {
                            // Periods count back from the session's local time, so "one month" on
                            // 31 March lands on the last day of February.
                            DateTime daysago = PageState.SessionInformation.GetLocalDateTime;
                            daysago = daysago.AddDays(-1);
                            actualStartDate = daysago.Ticks;
                            break;
                        }
                    case "one week":
                        {
                            DateTime daysago = PageState.SessionInformation.GetLocalDateTime;
                            daysago = daysago.AddDays(-7);
                            actualStartDate = daysago.Ticks;
                            break;
                        }
                    case "two weeks":
                        {
                            DateTime daysago = PageState.SessionInformation.GetLocalDateTime;
                            daysago = daysago.AddDays(-14);
                            actualStartDate = daysago.Ticks;
                            break;
                        }
                    case "one month":
                        {
                            DateTime daysago = PageState.SessionInformation.GetLocalDateTime;
                            daysago = daysago.AddMonths(-1);
                            actualStartDate = daysago.Ticks;
                            break;
                        }
                    case "two months":
                        {
                            DateTime daysago = PageState.SessionInformation.GetLocalDateTime;
                            daysago = daysago.AddMonths(-2);
                            actualStartDate = daysago.Ticks;
                            break;
                        }
                    case "six months":
                        {
                            DateTime daysago = PageState.SessionInformation.GetLocalDateTime;
                            daysago = daysago.AddMonths(-6);
                            actualStartDate = daysago.Ticks;
                            break;
                        }
                    case "one year":
                        {
                            DateTime daysago = PageState.SessionInformation.GetLocalDateTime;
                            daysago = daysago.AddYears(-1);
                            actualStartDate = daysago.Ticks;
                            break;
                        }
                    // Unknown text leaves 0 ticks as the start date.
                    default: break; // no startDate
                }
            }

            // The start bound is the only date passed, so there is no end bound. The returned
            // dictionary maps each found value to its count, and its keys drive both output forms
            // below.
            Dictionary<string, int> colorList = manager.geSearchOwnColors(ld_searchbox,
                                                    State.SessionInformation.AccountGUID, // account guid
                                                    ld_mixnumber,
                                                    ld_productfamilymemberdescription,
                                                    ld_creator,
                                                    ld_MixLogicCode,
                                                    ld_customerref,
                                                    ld_sprayoutid,
                                                    ld_colordescription,
                                                    ld_owncolornumber,
                                                    actualStartDate, ld_owncolortype, ld_colorgroup, ld_sprayoutavailable);

            // The keys are copied into an ArrayList so they can be sorted, since Dictionary key
            // order carries no meaning. Sort uses culture-aware text order, so "10" comes before
            // "9".
            System.Collections.ArrayList ar = new System.Collections.ArrayList();
            foreach (string s in colorList.Keys)
            {
                ar.Add(s);
            }
            ar.Sort();
            // Trimmed to 20 before both output forms, so the tab-separated list is also capped.
            if (ar.Count > 20) ar = new System.Collections.ArrayList(ar.GetRange(0, 20));

            StringBuilder ColorListSB = new StringBuilder();
            // Only the exact text "EcoMix" selects the tab-separated form; any other type,
            // including an empty one, gets the script form.
            if (this["type"] == "EcoMix")
            {
                // colorList is used above before this check, so the null test here only covers an
                // empty result.
                if (colorList == null || colorList.Count == 0)
                {
                    // With nothing found, one translated placeholder entry with a blank count is
                    // written instead of an empty string.
                    ColorListSB.Append((Translation.trx)"No Matches" + "~ ");
                }
                else
                {
                    for (int i = 0; i < ar.Count; i++)
                    {
                        // Entries are joined by tabs with "~" between value and count. Values go
                        // in raw here, while the script form passes them through JString.
                        if (i > 0) ColorListSB.Append("\t");
                        // "-1" counts are shown as a blank, like the generated year entries
                        // elsewhere.
                        ColorListSB.Append(ar[i] + "~" + colorList[ar[i].ToString()].ToString().Replace("-1", " "));
                    }
                }
            }
            else
            {
                // Example: keys "A" with 3 and "B" with 1 give var theList = ['A~3','B~1'];
                // followed by the two echo variables. An empty result gives var theList = [];.
                ColorListSB.Append("var theList = [");
                for (int i = 0; i < ar.Count; i++)
                {
                    if (i > 0) ColorListSB.Append(",");
                    ColorListSB.Append("'" + (JString)ar[i].ToString() + "~" + colorList[ar[i].ToString()] + "'");
                }
                ColorListSB.Append("];");
                // The request's search box and search value are echoed back, each escaped with
                // JString for the single-quoted script string.
                ColorListSB.Append("var SearchBoxID = '" + (JString)ld_searchbox + "';");
                ColorListSB.Append("var SearchValue = '" + (JString)ld_searchvalue + "';");
            }
            this.Text = ColorListSB.ToString();
        }

        /// <summary>
        /// Holds the output built by Load for Render to return. It starts empty.
        /// </summary>
        protected string Text = "";

        #endregion

        #region IUIPage Members

        /// <summary>
        /// Wraps the stored text in a plain text document without changing it.
        /// </summary>
        public XHTML.IDocument Render()
        {
            return new XHTML.TextDocument()
            {
                Text = this.Text
            };
        }

        #endregion
    }

}
