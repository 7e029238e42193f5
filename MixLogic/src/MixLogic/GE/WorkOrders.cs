/*
 * Answers type-ahead lookups. Load reads the posted filter fields, marks the field being typed in
 * for prefix matching, turns the created-since period into ticks and runs the manager's work order
 * search. The returned keys are sorted, cut to 20 and written into _text, either as tab-separated
 * key~value pairs or as a script, depending on the posted type. Render only wraps _text, so Load
 * must run before it. ColorMap keeps the same Load-then-Render order but skips the search and
 * always sends an empty list.
 */
using System;
using System.Text;
using System.Web.UI;
using System.Collections;
using AppObject;
using XHTML;

namespace MixLogic.GE
{
    /// <summary>
    /// Answers search-as-you-type queries for work orders.
    /// </summary>
    class WorkOrders : AppPage, IUIPage
    {
        /// <summary>
        /// Every filter gets a trailing "*" only when it is the field being typed in, turning that
        /// one value into a prefix match.
        /// </summary>
        protected string ld_workordernumber
        {
            get { return base["workordernumber"] + (base["searchbox"].ToLower() == "workordernumber" ? "*" : ""); }
        }

        protected string ld_customer
        {
            get { return base["customer"] + (base["searchbox"].ToLower() == "customer" ? "*" : ""); }
        }

        protected string ld_make
        {
            // The active box is matched ignoring case. For example, make "Fo" with searchbox
            // "MAKE" gives "Fo*", while the other filters are passed with no star.
            get { return base["make"] + (base["searchbox"].ToLower() == "make" ? "*" : ""); }
        }

        protected string ld_model
        {
            get { return base["model"] + (base["searchbox"].ToLower() == "model" ? "*" : ""); }
        }

        protected string ld_licenseplate
        {
            get { return base["licenseplate"] + (base["searchbox"].ToLower() == "licenseplate" ? "*" : ""); }
        }

        protected string ld_workprovider
        {
            get { return base["workprovider"] + (base["searchbox"].ToLower() == "workprovider" ? "*" : ""); }
        }

        protected string ld_duedate
        {
            get { return base["duedate"] + (base["searchbox"].ToLower() == "duedate" ? "*" : ""); }
        }

        protected string ld_createdate
        {
            get { return base["createdate"] + (base["searchbox"].ToLower() == "createdate" ? "*" : ""); }
        }

        protected string ld_closedate
        {
            get { return base["closedate"] + (base["searchbox"].ToLower() == "closedate" ? "*" : ""); }
        }

        protected string ld_vehicleyear
        {
            get { return base["vehicleyear"] + (base["searchbox"].ToLower() == "vehicleyear" ? "*" : ""); }
        }

        protected string ld_workorderstatus
        {
            get
            {
                // "all" becomes an empty filter, which still gets the "*" when status is the
                // active box.
                return (base["workorderstatus"] == "all" ? "" : base["workorderstatus"]) + (base["searchbox"].ToLower() == "workorderstatus" ? "*" : "");
            }
        }

        protected string ld_createdsince
        {
            get
            {
                // Unlike the other filters, this value never gets a "*". Load uses it only to pick
                // a period and to choose between the computed ticks and DateTime.MinValue.
                return (base["createdsince"]);
            }
        }

        protected string ld_searchbox
        {
            get { return base["searchbox"]; }
        }

        protected string ld_searchvalue
        {
            get { return base["searchvalue"]; }
        }

        protected string ld_sessionid
        {
            get { return base["sessionid"]; }
        }

        protected string ld_workstationid
        {
            get { return base["workstationid"]; }
        }

        protected override void Load()
        {
            base.Load();

            IUserData mgr = ApplicationManagement.ManagerFactory.GetManager();
            var workProviders = caldafen.ObjectMap.ActiveMap.ListWorkProvider;
            var returnValue = caldafen.ObjectMap.ActiveMap.ListWorkOrder;
            long ticksCreateDate = 0;
            // The session's local time is used, so the midnight cut below falls on the user's own
            // day.
            DateTime now = base.PageState.SessionInformation.GetLocalDateTime;
            // The time is cut to midnight, so "one day" means since the start of yesterday, not
            // the last 24 hours.
            now = new DateTime(now.Year, now.Month, now.Day);

            // An unknown period leaves ticksCreateDate at 0. Periods shorter than two characters
            // are replaced by DateTime.MinValue below.
            switch (ld_createdsince.ToLower())
            {
                case "one day":
                    ticksCreateDate = now.AddDays(-1).Ticks;
                    break;
                case "one week":
                    ticksCreateDate = now.AddDays(-7).Ticks;
                    break;
                case "two weeks":
                    ticksCreateDate = now.AddDays(-14).Ticks;
                    break;
                case "one month":
                    ticksCreateDate = now.AddMonths(-1).Ticks;
                    break;
                case "two months":
                    ticksCreateDate = now.AddMonths(-2).Ticks;
                    break;
                case "six months":
                    ticksCreateDate = now.AddMonths(-6).Ticks;
                    break;
                case "one year":
                    ticksCreateDate = now.AddYears(-1).Ticks;
                    break;
            }

            // The created range runs from the computed start to DateTime.MaxValue, so it has no
            // upper bound. For example, "two weeks" read on the 20th gives the start of the 6th as
            // the lower bound. An unknown period passes 0, which equals DateTime.MinValue.Ticks,
            // so it also sets no lower bound.
            var tmpList = mgr.geSearchWorkOrder(ld_searchbox,
                                                       String.Empty,
                                                       base.State.SessionInformation.AccountGUID,
                                                       ld_workprovider,
                                                       ld_workordernumber,
                                                       ld_workorderstatus,
                                                       ld_make,
                                                       ld_model,
                                                       ld_vehicleyear,
                                                       ld_licenseplate,
                                                       ld_duedate,
                                                       String.Empty,
                                                       ld_createdsince.Length > 1 ? ticksCreateDate : DateTime.MinValue.Ticks,
                                                       DateTime.MaxValue.Ticks,
                                                       ld_closedate,
                                                       String.Empty,
                                                       ld_customer, String.Empty, String.Empty);
            var dict = tmpList;
            var list = new ArrayList();
            // The keys are copied out so they can be sorted and trimmed, while dict still supplies
            // each key's value in the output loops below.
            foreach (string value in dict.Keys)
            {
                list.Add(value);
            }
            // Keys are sorted as strings and only the first 20 are kept. For example, 35 matches
            // return the alphabetically first 20.
            list.Sort();
            // A list of exactly 20 is kept whole. Only 21 or more keys are cut.
            if (list.Count > 20)
            {
                // GetRange returns a view over the original list. Wrapping it in a new ArrayList
                // gives a standalone list of the first 20 keys.
                list = new ArrayList(list.GetRange(0, 20));
            }

            StringBuilder sb = new StringBuilder();
            // The "EcoMixGE" client gets tab-separated "key~value" pairs. No matches give the
            // translated "No Matches" with an empty value part.
            if (base["type"] == "EcoMixGE")
            {
                if (dict == null || dict.Count == 0)
                {
                    sb.Append((string)(Translation.trx)"No Matches" + "~ ");
                }
                else
                {
                    for (int n = 0; n < list.Count; n++)
                    {
                        // The tab goes only between entries. For example, three matches give
                        // "k1~v1\tk2~v2\tk3~v3" with no trailing tab.
                        if (n > 0) sb.Append("\t");
                        sb.Append(list[n] + "~" + dict[(string)list[n]]);
                    }
                }
            }
            else
            {
                // Other clients get a script that declares theList, SearchBoxID and SearchValue.
                // Every value is passed through JString before being quoted.
                sb.Append("var theList = [");
                // With no matches the loop adds nothing, and the script declares an empty array,
                // var theList = [];. Two matches give ['a~1','b~2'], with each key, "~" and value
                // escaped together before quoting.
                for (int n = 0; n < list.Count; n++)
                {
                    if (n > 0) sb.Append(",");
                    sb.Append("'" + (string)(js.JString)(list[n] + "~" + dict[(string)list[n]]) + "'");
                }

                sb.Append("];");
                sb.Append("var SearchBoxID = '" + (string)(js.JString)ld_searchbox + "';");
                sb.Append("var SearchValue = '" + (string)(js.JString)ld_searchvalue + "';");
            }
            _text = sb.ToString();
        }
        /// <summary>
        /// Render does no work of its own. If Load has not run, it returns the empty initial text.
        /// </summary>
        public XHTML.IDocument Render()
        {
            return new XHTML.TextDocument()
            {
                Text = _text
            };
        }
        private string _text = "";
    }

    /// <summary>
    /// Always answers with an empty list but echoes the search box and value, so the client script
    /// finds the same variables as in WorkOrders.
    /// </summary>
    class ColorMap : AppPage, IUIPage
    {
        /// <summary>
        /// Starts empty, so Render called before Load returns an empty document.
        /// </summary>
        private string _text = string.Empty;
        protected string ld_searchvalue
        {
            get { return base["searchvalue"]; }
        }

        protected string ld_searchbox
        {
            get { return base["searchbox"]; }
        }

        /// <summary>
        /// Load reads only the two echoed values from the posted fields and makes no data lookup.
        /// </summary>
        protected override void Load()
        {
            base.Load();
            var sb = new StringBuilder();
            sb.Append("var theList = [];");
            sb.Append("var SearchBoxID = '" + (string)(js.JString)ld_searchbox + "';");
            sb.Append("var SearchValue = '" + (string)(js.JString)ld_searchvalue + "';");
            _text = sb.ToString();
        }

        public XHTML.IDocument Render()
        {
            return new XHTML.TextDocument
                       {
                           Text = _text
                       };
        }
    }
}
