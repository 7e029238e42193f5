/*
 * Searches the account's measurement work items and returns script that fills a JavaScript Results
 * array. Load turns the activity period into a tick cutoff and runs either a criteria search or a
 * GUID-based fill. It flags results over the limit and looks up queue items for the distinct queue
 * GUIDs found. Render emits either an alert with the record count or, for each item, an object
 * holding its display fields, action flags derived from its status and, when one was found, its
 * queue item's formula product number.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using XHTML;
using AppObject;
using MixLogic.App;
using MixLogicData;
using ao = caldafen;
using ApplicationManagement;
using MixLogicSettings;

namespace MixLogic.Measurement
{
    internal class SearchMeasurement : StandardPage, IUIPage
    {
        /// <summary>
        /// Maps lower-cased queue item GUIDs to the value Render writes as FormulaProductNumber; it
        /// is filled at the end of Load.
        /// </summary>
        private Hashtable _htQueueItems = new Hashtable();
        /// <summary>
        /// Starts as the active map's list and is replaced by whichever search Load runs.
        /// </summary>
        private ao.SpectroWorkItemList _lst = ao.ObjectMap.ActiveMap.ListSpectroWorkItem;
        /// <summary>
        /// Set together with _tooManyRecords when the criteria search returns too much; Render then
        /// shows this count instead of results.
        /// </summary>
        private int _numberOfRecords = 0;
        private bool _tooManyRecords = false;

        protected string ld_activitysince
        {
            get { return this["activitysince"]; }
        }

        protected string ld_guid
        {
            get { return this["guid"]; }
        }

        protected string ld_make
        {
            get { return this["make"]; }
        }

        protected string ld_measuredbyuser
        {
            get { return this["measuredbyuser"]; }
        }

        protected string ld_measurementstatus
        {
            get { return this["measurementstatus"]; }
        }

        protected string ld_paneldescription
        {
            get { return this["paneldescription"]; }
        }

        protected string ld_productline
        {
            get { return this["productline"]; }
        }

        protected string ld_sessionid
        {
            get { return this["sessionid"]; }
        }

        protected string ld_workstationid
        {
            get { return this["workstationid"]; }
        }

        /// <summary>
        /// Reads _tooManyRecords, _lst and _htQueueItems as Load left them.
        /// </summary>
        public XHTML.IDocument Render()
        {
            XHTML.Scripts.ScriptBuilder sb = new XHTML.Scripts.ScriptBuilder();

            // Results is set to null and only the alert is sent, with the count filling the {0} of
            // the first message.
            if (_tooManyRecords)
            {
                sb.Append("var Results = null;");

                string[] fmt = { (string)(Translation.strx)"{0} search results found.  Please refine your search.",
                                        (string)(Translation.strx)"0 search results found." };

                string msg = string.Format(fmt[0], _numberOfRecords);

                sb.Append("\r\nDoStandardAlert('" + msg + "');");

                return new TextDocument
                {
                    Text = sb + ""

                };
            }

            sb.Append("var Results = new Array();");
            sb.Append("var tmp = new Object();");

            if (_lst != null)
            {
                int c = 0;
                foreach (ao.SpectroWorkItem item in _lst)
                {
                    sb.Append("tmp = new Object();");
                    // JavaScriptInit writes the listed properties onto tmp; the later fields are
                    // added separately, and MeasuredByUser and ProductLine are written again
                    // below.
                    sb.Append(item.JavaScriptInit("tmp", new string[]
					                                     	{
					                                     		"GUID",
					                                     		"PanelName",
					                                     		"Status",
					                                     		"CarMake",
					                                     		"MeasuredByUser",
					                                     		"ProductLine",
					                                     	}));

                    sb.Append("tmp.LastMeasurement = new Object();");
                    // An item without an RGB color gets the value #transparent.
                    sb.Append(string.Format("tmp.LastMeasurement.RGBColor = '{0}';",
                                            (js.JString)(item.MeasurementRGBColor.Length == 0 ? "#transparent" : item.MeasurementRGBColor)));
                    sb.Append(string.Format("tmp.trxStatus = '{0}';", (js.JString)item.trxSampleStatus));
                    sb.Append(string.Format("tmp.trxActivityDate = '{0}';", (js.JString)item.trxLastActivityDate(PageState.SessionInformation.LocalShortDatePattern)));
                    sb.Append(string.Format("tmp.ActivityDateTicks = '{0}';", item.LastActionTicks));
                    sb.Append(string.Format("tmp.trxEffectType = '{0}';", (js.JString)item.trxEffectType));
                    sb.Append(string.Format("tmp.CoarsenessEffectType = '{0}';", (js.JString)Convert.ToString(item.LastMeasurement.CoarsenessEffectType)));

                    // All action flags start off except CanEdit, and the status, compared ignoring
                    // case, switches them. Queued statuses forbid editing, and an unknown status
                    // leaves only editing allowed. For example, "Sprayout Measured" allows search,
                    // correction, saving to the own color bank and smart correction.
                    Boolean lf_CanEdit = true;
                    Boolean lf_CanSearchCandidateFormula = false;
                    Boolean lf_CanQueueSprayoutMeasurement = false;
                    Boolean lf_CanGenerateCorrectionFormula = false;
                    Boolean lf_CanSaveToOwnColorBank = false;
                    Boolean lf_CanSmartCorrectCandidateFormula = false;

                    switch (item.Status.ToLower())
                    {
                        case "sample queued":
                            lf_CanEdit = false;
                            break;
                        case "sample measured":
                            lf_CanSearchCandidateFormula = true;
                            break;
                        case "sample mixed":
                            lf_CanSearchCandidateFormula = true;
                            lf_CanQueueSprayoutMeasurement = true;
                            break;
                        case "sprayout queued":
                            lf_CanEdit = false;
                            lf_CanSearchCandidateFormula = true;
                            break;
                        case "sprayout measured":
                            lf_CanSearchCandidateFormula = true;
                            lf_CanGenerateCorrectionFormula = true;
                            lf_CanSaveToOwnColorBank = true;
                            lf_CanSmartCorrectCandidateFormula = true;
                            break;
                        case "sprayout correction mixed":
                            lf_CanSearchCandidateFormula = true;
                            lf_CanQueueSprayoutMeasurement = true;
                            break;
                        case "own sprayout measured":
                            lf_CanSearchCandidateFormula = true;
                            lf_CanSaveToOwnColorBank = true;
                            lf_CanSmartCorrectCandidateFormula = true;
                            break;
                        case "own sprayout queued":
                            lf_CanEdit = false;
                            break;
                    }

                    // Smart correction is withdrawn only when the item has an Internal_Id and
                    // AMI.AMI.HasFacadeImitation returns false for it. Without an Internal_Id, the
                    // flag stays as the status set it.
                    if (lf_CanSmartCorrectCandidateFormula)
                    {
                        if (item.Internal_Id.HasValue)
                        {
                            if (!AMI.AMI.HasFacadeImitation(Account.GUID, item.Internal_Id.Value))
                            {
                                lf_CanSmartCorrectCandidateFormula = false;
                            }
                        }
                    }

                    // Each boolean is lower-cased so the script receives the JavaScript literals
                    // true and false.
                    sb.Append(string.Format("tmp.CanSearchCandidateFormula = {0};", lf_CanSearchCandidateFormula.ToString().ToLower()));
                    sb.Append(string.Format("tmp.CanQueueSprayoutMeasurement = {0};", lf_CanQueueSprayoutMeasurement.ToString().ToLower()));
                    sb.Append(string.Format("tmp.CanGenerateCorrectionFormula = {0};", lf_CanGenerateCorrectionFormula.ToString().ToLower()));
                    sb.Append(string.Format("tmp.CanSaveToOwnColorBank = {0};", lf_CanSaveToOwnColorBank.ToString().ToLower()));
                    sb.Append(string.Format("tmp.CanSmartCorrectCandidateFormula = {0};", lf_CanSmartCorrectCandidateFormula.ToString().ToLower()));
                    sb.Append(string.Format("tmp.CanEdit = {0};", lf_CanEdit.ToString().ToLower()));
                    sb.Append(string.Format("tmp.MeasuredByUser = '{0}';", (js.JString)item.MeasuredByUser));
                    sb.Append(string.Format("tmp.ProductLine = '{0}';", (js.JString)item.ProductLine));
                    sb.Append(string.Format("tmp.QueueItemGUID = '{0}';", (js.JString)item.QueueItemGUID));

                    // The lookup uses the lower-cased GUID, matching the keys Load requested;
                    // items without a match get no FormulaProductNumber.
                    if (_htQueueItems.ContainsKey(item.QueueItemGUID.ToLower()))
                    {
                        string lf_FormulaProductNumber = _htQueueItems[item.QueueItemGUID.ToLower()].ToString();
                        sb.Append(string.Format("tmp.FormulaProductNumber = '{0}';\r\n", (js.JString)lf_FormulaProductNumber));
                    }

                    sb.Append("Results.push(tmp);");

                    // A form feed is inserted after every 30 items; for example, 65 items get
                    // breaks after the 30th and the 60th.
                    c++;
                    if (c >= 30)
                    {
                        sb.Append("\f");
                        c = 0;
                    }
                }
            }

            return new TextDocument
            {
                Text = sb + ""
            };
        }

        #region Methods

        protected override void Load()
        {
            base.Load();

            // Clears CustomResults in session state before each search.
            PageState.SessionInformation["CustomResults"] = null;

            IUserData dl = ApplicationManagement.ManagerFactory.GetManager();
            List<string> queueItemArray = new List<string>();

            // The cutoff counts from the start of the session's local day, so "one week" at any
            // time of a day gives midnight seven days earlier. An empty or unknown period gives 0
            // ticks.
            DateTime dt = PageState.SessionInformation.GetLocalDateTime;
            dt = new DateTime(dt.Year, dt.Month, dt.Day);

            long ticks = 0;

            switch (ld_activitysince.ToLower())
            {
                case "one day":
                    ticks = dt.AddDays(-1).Ticks;
                    break;
                case "one week":
                    ticks = dt.AddDays(-7).Ticks;
                    break;
                case "two weeks":
                    ticks = dt.AddDays(-14).Ticks;
                    break;
                case "one month":
                    ticks = dt.AddMonths(-1).Ticks;
                    break;
                case "two months":
                    ticks = dt.AddMonths(-2).Ticks;
                    break;
                case "six months":
                    ticks = dt.AddMonths(-6).Ticks;
                    break;
                case "one year":
                    ticks = dt.AddYears(-1).Ticks;
                    break;
                default:
                    ticks = 0;
                    break;
            }

            // Without a GUID, the criteria search runs. Its out flag, or more than 200 items,
            // marks the result as too many and skips the queue lookup, so 201 items produce a
            // refine message. With a GUID, no limit is applied.
            if (ld_guid == string.Empty)
            {
                bool check;
                _lst = dl.dds_SpectroWorkItems(Account.GUID, ld_paneldescription, ld_make, ticks, ld_measurementstatus, ld_measuredbyuser, ld_productline, out check);

                List<string> nitems = new List<string>();
                foreach (ao.SpectroWorkItem item in _lst)
                {
                    nitems.Add(item.GUID);
                }

                if (check || nitems.Count > 200)
                {
                    _numberOfRecords = nitems.Count;
                    _tooManyRecords = true;
                    return;
                }
            }
            else
            {
                _lst = dl.FillSpectroWorkItemsNoReference(Account.GUID, ld_guid, string.Empty, ld_paneldescription, ld_make, ticks,
                    string.Empty, ld_measurementstatus, string.Empty, ld_measuredbyuser, ld_productline);
            }


            // Collects each non-empty queue GUID once, lower-cased, so this lookup and Render's
            // key checks agree.
            foreach (ao.SpectroWorkItem item in _lst)
            {
                if (item.QueueItemGUID.Length > 0 && !queueItemArray.Contains(item.QueueItemGUID.ToLower()))
                {
                    queueItemArray.Add(item.QueueItemGUID.ToLower());
                }
            }

            // One call fetches the queue items for all collected GUIDs, and it runs even when the
            // list is empty.
            _htQueueItems = dl.dds_SpectroWorkItemQueueItems(Account.GUID, queueItemArray);

        }

        #endregion
    }
}
