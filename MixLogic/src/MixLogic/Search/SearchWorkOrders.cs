/*
 * Runs a work-order search from page request values and returns a script that loads the results
 * into a client-side grid. Load reads the values and takes one of two paths. If both from and to
 * dates are given it runs a date-range search; otherwise it runs a criteria search. Either way it
 * first counts matches and returns early when the count is above MaxCount, then fills Wolst and
 * copies it into WolstReturn. Render then reads _workOrderCount, _txMessages, Mgr and Wolst, so
 * Load must run first. It emits an alert for zero or too many results, or else one JavaScript
 * object per work order with mix counts and a price.
 */
using System;
using System.Collections.Generic;
using ao = caldafen;
using ApplicationManagement;
using MixLogicSettings;
using XHTML.Scripts;

namespace MixLogic.Search
{
    /// <summary>
    /// Page that answers a work-order search with a script document rather than markup.
    /// </summary>
    internal class SearchWorkOrders : AppObject.AppPage, AppObject.IUIPage
    {
        /// <summary>
        /// Upper limit on matches: above it, Load stops before filling any list and Render shows
        /// the "refine your search" message.
        /// </summary>
        private const int MaxCount = 200;
        /// <summary>
        /// Data manager taken from ManagerFactory in Load; every lookup here, including those in
        /// Render, goes through it.
        /// </summary>
        protected IUserData Mgr;
        /// <summary>
        /// Work orders that Render turns into script objects; it stays null when Load returns early
        /// on too many matches.
        /// </summary>
        protected ao.WorkOrderList Wolst;
        /// <summary>
        /// Copy of Wolst, filled at the end of Load; Render does not read it.
        /// </summary>
        protected ao.WorkOrderList WolstReturn;
        /// <summary>
        /// Translated alert texts set in Load: index 0 is the too-many format string, which takes
        /// the count as {0}; index 1 is the zero-results text.
        /// </summary>
        private string[] _txMessages;
        /// <summary>
        /// Match count from the manager's count call, not from Wolst. It stays 0 on the
        /// invalid-provider path, so Render then shows the zero-results alert.
        /// </summary>
        private int _workOrderCount;

        /// <summary>
        /// Each Ld property returns the page value stored under its lower-case key; Load compares
        /// them to string.Empty to decide whether a criterion was given.
        /// </summary>
        protected string LdClosedate
        {
            get { return this["closedate"]; }
        }
        protected string LdCreatedate
        {
            get { return this["createdate"]; }
        }
        protected string LdCreatedsince
        {
            get { return this["createdsince"]; }
        }
        protected string LdCustomer
        {
            get { return this["customer"]; }
        }
        protected string LdDuedate
        {
            get { return this["duedate"]; }
        }
        protected string LdFromdate
        {
            get { return this["fromdate"]; }
        }
        protected string LdLicenseplate
        {
            get { return this["licenseplate"]; }
        }
        protected string LdMake
        {
            get { return this["make"]; }
        }
        protected string LdModel
        {
            get { return this["model"]; }
        }
        protected string LdSessionid
        {
            get { return this["sessionid"]; }
        }
        protected string LdTodate
        {
            get { return this["todate"]; }
        }
        protected string LdVehicleyear
        {
            get { return this["vehicleyear"]; }
        }
        protected string LdWorkordernumber
        {
            get { return this["workordernumber"]; }
        }
        protected string LdWorkorderstatus
        {
            get { return this["workorderstatus"]; }
        }
        protected string LdWorkprovider
        {
            get { return this["workprovider"]; }
        }
        protected string LdWorkstationid
        {
            get { return this["workstationid"]; }
        }

        /// <summary>
        /// Builds one script that fills arWorkOrders and always ends by passing it to
        /// SummaryGrid.Load, so the grid is loaded, possibly empty, even when an alert is shown.
        /// </summary>
        public XHTML.IDocument Render()
        {
            var htmlDoc = new XHTML.TextDocument();
            var script = new ScriptBuilder();

            script.Append("var arWorkOrders = new Array();");

            if (_workOrderCount == 0)
            {
                var message = this._txMessages[1];
                script.Append("\r\nDoStandardAlert('" + message + "');");
            }
            else if (_workOrderCount > MaxCount)
            {
                // Fills the count into the format text, e.g. 250 gives "250 search results found.
                // Please refine your search."
                var message = string.Format(this._txMessages[0], _workOrderCount);
                script.Append("\r\nDoStandardAlert('" + message + "');");
            }
            else
            {
                script.Append("var o;");
                // For each work order, gathers mix counts and a price, then writes a JavaScript
                // object with its fields.
                foreach (ao.WorkOrder wo in Wolst)
                {
                    int mixCount = 0;
                    int regMixCount = 0;
                    int schedMixCount = 0;
                    double price = 0.0;
                    // With a database manager, one call returns every mix status for the work
                    // order; other managers need three list calls, each followed by a billing
                    // lookup per mix.
                    if (Mgr is IUserData_Database)
                    {
                        // Sorts each mix by queue and registered flag. "History" and unregistered
                        // counts as completed. Any queue other than History or New counts as
                        // scheduled, whatever the flag. History or New with the flag set counts as
                        // completed. New without the flag is skipped and adds nothing to the
                        // price.
                        foreach (WorkOrderMixStatus woms in ((IUserData_Database)Mgr).GetWorkOrderMixStatus(wo.GUID))
                        {
                            if (!woms.MixRegistered && String.Compare(woms.QueueGuid, "History", StringComparison.CurrentCultureIgnoreCase) == 0)
                            {
                                // Price share is Percentage taken as a percent of MixValue, e.g.
                                // 50 and 80 add 0.5 * 80 = 40.
                                price += ((woms.Percentage / 100d) * woms.MixValue);
                                regMixCount++;
                                mixCount++;
                            }
                            else if (String.Compare(woms.QueueGuid, "History", StringComparison.CurrentCultureIgnoreCase) != 0 &&
                                String.Compare(woms.QueueGuid, "New", StringComparison.CurrentCultureIgnoreCase) != 0)
                            {
                                price += ((woms.Percentage / 100d) * woms.MixValue);
                                schedMixCount++;
                                mixCount++;
                            }
                            else if (woms.MixRegistered)
                            {

                                price += ((woms.Percentage / 100d) * woms.MixValue);
                                regMixCount++;
                                mixCount++;
                            }
                        }
                    }
                    else
                    {
                        // Mix history, scheduled and registered mixes are fetched separately. Each
                        // mix is priced with the first billing returned for it, and is counted
                        // under completed or scheduled by the list it came from.
                        foreach (ao.QueueItem mix in Mgr.FillMixHistoryByWorkOrder(State.SessionInformation.AccountGUID, wo.GUID, wo.Number))
                        {
                            ao.Billing tb = Mgr.FillBillings(State.SessionInformation.AccountGUID, mix.GUID, wo.Number)[0];
                            price += (tb.Percentage / 100d) * mix.MixValue;
                            mixCount++;
                            regMixCount++;
                        }

                        foreach (ao.QueueItem mix in Mgr.FillScheduledMixesByWorkOrder(PageState.SessionInformation.AccountGUID, wo.GUID, wo.Number))
                        {
                            ao.Billing tb = Mgr.FillBillings(State.SessionInformation.AccountGUID, mix.GUID, wo.Number)[0];
                            price += (tb.Percentage / 100d) * mix.MixValue;
                            mixCount++;
                            schedMixCount++;
                        }

                        foreach (ao.QueueItem mix in Mgr.FillRegisteredMixesByWorkOrder(PageState.SessionInformation.AccountGUID, wo.GUID, wo.Number))
                        {
                            ao.Billing tb = Mgr.FillBillings(State.SessionInformation.AccountGUID, mix.GUID, wo.Number)[0];
                            price += (tb.Percentage / 100d) * mix.MixValue;
                            mixCount++;
                            regMixCount++;
                        }
                    }

                    // Reused for the due, create and close dates to derive tick values for
                    // client-side sorting.
                    DateTime dt;
                    script.Append("o = new Object();");

                    script.Append(String.Format("o.guid='{0}';", (js.JString)wo.GUID));
                    script.Append(String.Format("o.brand='{0}';", (js.JString)wo.Brand.Name));
                    script.Append(String.Format("o.RGBColor='{0}';", (js.JString)wo.MainColor.RGBColor));
                    script.Append(String.Format("o.number='{0}';", (js.JString)wo.Number));
                    script.Append(String.Format("o.state='{0}';", (js.JString)wo.Status));
                    // Status is written twice: raw as state and status, and translated under the
                    // work-order-status context for display. The context is popped right after, so
                    // later translations use the outer context.
                    this.Translator.PushTranslationContext(Translation.TranslationContext.AppData_WorkOrderStatus);
                    script.Append(String.Format("o.statusdisplay='{0}';", (Translation.strx)wo.Status));
                    this.Translator.PopTranslationContext();
                    script.Append(String.Format("o.make='{0}';", (js.JString)wo.VehicleMake));
                    script.Append(String.Format("o.model='{0}';", (js.JString)wo.VehicleModel));

                    script.Append(String.Format("o.year='{0}';", (js.JString)wo.VehicleYear));
                    script.Append(String.Format("o.licensePlate='{0}';", (js.JString)wo.LicensePlate));

                    script.Append(String.Format("o.customer='{0}';", (js.JString)wo.Customer));
                    // The mix counts are written as bare numbers, while numOfMixes and woPrice
                    // below are quoted strings.
                    script.Append(String.Format("o.numberscheduled={0};", schedMixCount));
                    script.Append(String.Format("o.numbercompleted={0};", regMixCount));
                    script.Append(ValtaDex.CultureFormatter.JavaFormatDateString("o", "dueDate", wo.DueDate, PageState.SessionInformation.LocalShortDatePattern));
                    // If DueDate does not parse, TryParse leaves dt at its default, so
                    // dueDateTicks is 0.
                    DateTime.TryParse(wo.DueDate, out dt);
                    script.Append(String.Format("o.dueDateTicks='{0}';", dt.Ticks));
                    script.Append(String.Format("o.numOfMixes='{0}';", mixCount));
                    // Price is written with two decimals and group separators in the current
                    // culture, e.g. 1234.5 becomes "1,234.50" under an English culture.
                    script.Append(String.Format("o.woPrice='{0}';", price.ToString("N2")));
                    script.Append(ValtaDex.CultureFormatter.JavaFormatDateString("o", "createDate", wo.CreateDate, PageState.SessionInformation.LocalShortDatePattern));
                    script.Append(ValtaDex.CultureFormatter.JavaFormatDateString("o", "closeDate", wo.CloseDate, PageState.SessionInformation.LocalShortDatePattern));
                    dt = ValtaDex.CultureFormatter.ParseDate(wo.CreateDate);
                    script.Append(String.Format("o.createDateTicks='{0}';", dt.Ticks));
                    dt = ValtaDex.CultureFormatter.ParseDate(wo.CloseDate);
                    script.Append(String.Format("o.closeDateTicks='{0}';", dt.Ticks));

                    // Looks up the provider name by GUID; an empty GUID or no match gives an empty
                    // name.
                    script.Append(String.Format("o.providerName='{0}';", (js.JString)GetWorkProvider(wo.WorkProviderGUID)));
                    script.Append(String.Format("o.vin='{0}';", (js.JString)wo.VehicleIdentificationNumber));
                    script.Append(String.Format("o.colorCode='{0}';", (js.JString)wo.MainColor.ColorCode));
                    script.Append(String.Format("o.status='{0}';", (js.JString)wo.Status));
                    script.Append(String.Format("o.numOfPanels='{0}';", wo.NumberOfPanels));
                    // Repair type is translated under its own context, which is popped once the
                    // value is appended.
                    this.Translator.PushTranslationContext(Translation.TranslationContext.AppData_RepairType);
                    String repairType = (string)(Translation.strx)wo.RepairType;
                    script.Append(String.Format("o.repairType='{0}';", repairType));
                    this.Translator.PopTranslationContext();
                    // Turns each literal backslash-n pair in the notes into a real newline before
                    // conversion.
                    script.Append(String.Format("o.note='{0}';", (js.JString)wo.Notes.Replace("\\n", "\n")));
                    script.Append(String.Format("o.providerGUID='{0}';", (js.JString)wo.WorkProviderGUID));
                    // The cast applies only to ColorDescription; the comma and strxOTOP are
                    // appended after it as they are.
                    script.Append(String.Format("o.mainColor='{0}';", (string)(js.JString)wo.MainColor.ColorDescription + ", " + wo.MainColor.strxOTOP));

                    // Detail arrays start as null on each object.
                    script.Append("o.arMainColor = null;");
                    script.Append("o.arScheduled = null;");
                    script.Append("o.arMixes = null;");

                    script.Append("arWorkOrders.push(o);");
                }
            }

            script.Append("SummaryGrid.Load(arWorkOrders);");

            htmlDoc.Text = script.ToString();
            return htmlDoc;
        }

        /// <summary>
        /// Resolves a provider name to its GUID. It returns empty unless exactly one provider
        /// matches, so both an unknown name and an ambiguous name give empty.
        /// </summary>
        protected String GetWorkProviderGuid(String providerName)
        {
            ao.WorkProviderList tlst = Mgr.FillWorkProvider(String.Empty, State.SessionInformation.AccountGUID,
                String.Empty, String.Empty, String.Empty, providerName);
            if (tlst.Count != 1)
                return String.Empty;
            return tlst[0].GUID;
        }

        /// <summary>
        /// Runs the search and leaves the count and Wolst ready for Render.
        /// </summary>
        protected override void Load()
        {
            base.Load();

            // Index order matters: Render uses [0] for too many and [1] for none.
            _txMessages = new string[]
            {
                (string)(Translation.strx)"{0} search results found.  Please refine your search.",
                (string)(Translation.strx)"0 search results found."
            };

            Mgr = ManagerFactory.GetManager();

            // Default range runs from 28 Dec 1970 to 28 Dec 2099. A bound whose text fails to
            // parse is logged and keeps its default.
            long dateFromTicks = 0L;
            long dateToTicks = 0L;
            DateTime dateTime = new DateTime(1970, 12, 28);
            dateFromTicks = dateTime.Ticks;
            dateTime = new DateTime(2099, 12, 28);
            dateToTicks = dateTime.Ticks;
            if (LdFromdate != string.Empty)
            {
                try
                {
                    dateTime = DateTime.Parse(LdFromdate);
                    dateFromTicks = dateTime.Ticks;
                }
                catch (Exception ex)
                {
                    Logger.LogNet.Exception(ex);
                }
            }
            if (LdTodate != string.Empty)
            {
                try
                {
                    dateTime = DateTime.Parse(LdTodate);
                    dateToTicks = dateTime.Ticks;
                }
                catch (Exception ex)
                {
                    Logger.LogNet.Exception(ex);
                }
            }
            // The date-range path needs both texts to be non-empty, not parsed; if one fails to
            // parse, its default bound is used.
            if (LdFromdate != string.Empty && LdTodate != String.Empty)
            {
                // The count ignores status, so the status filter below can shrink Wolst without
                // changing _workOrderCount. Matches can then still be more than zero while no rows
                // are written.
                _workOrderCount = Mgr.CountWorkOrderbyToFromDate(State.SessionInformation.AccountGUID, dateFromTicks, dateToTicks);
                if (_workOrderCount > MaxCount)
                    return;
                Wolst = Mgr.FillWorkOrderbyToFromDate(State.SessionInformation.AccountGUID, dateFromTicks, dateToTicks);
                if (LdWorkorderstatus.Length > 0 && String.Compare(LdWorkorderstatus, "all", true) != 0)
                {
                    // Loops over an array snapshot so removing entries does not alter the
                    // collection being enumerated. The status match ignores case, and "all" or an
                    // empty status keeps everything.
                    foreach (ao.WorkOrder wo in Wolst.ToArray())
                    {
                        if (String.Compare(wo.Status, LdWorkorderstatus, true) != 0)
                            Wolst.Remove(wo);
                    }
                }
            }
            else
            {
                // A provider name that does not resolve to exactly one GUID skips the search
                // entirely and leaves Wolst as the map's list.
                bool bProviderInvalid = false;
                if (LdWorkprovider != string.Empty && GetWorkProviderGuid(LdWorkprovider) == String.Empty)
                    bProviderInvalid = true;
                if (bProviderInvalid)
                {
                    Wolst = ao.ObjectMap.ActiveMap.ListWorkOrder;
                }
                else
                {
                    long createDateSinceTicks = 0L;
                    // Creation cutoff counts back from midnight of the local day, so a time of
                    // 14:30 with "one week" gives midnight seven days earlier. An empty or unknown
                    // value leaves the ticks at 0.
                    DateTime todaysDate = PageState.SessionInformation.GetLocalDateTime;
                    DateTime dateNowNormalized = new DateTime(todaysDate.Year, todaysDate.Month, todaysDate.Day);
                    switch (LdCreatedsince.ToLower())
                    {
                        case "one day":
                            dateTime = dateNowNormalized.AddDays(-1);
                            createDateSinceTicks = dateTime.Ticks;
                            break;
                        case "one week":
                            dateTime = dateNowNormalized.AddDays(-7);
                            createDateSinceTicks = dateTime.Ticks;
                            break;
                        case "two weeks":
                            dateTime = dateNowNormalized.AddDays(-14);
                            createDateSinceTicks = dateTime.Ticks;
                            break;
                        case "one month":
                            dateTime = dateNowNormalized.AddMonths(-1);
                            createDateSinceTicks = dateTime.Ticks;
                            break;
                        case "two months":
                            dateTime = dateNowNormalized.AddMonths(-2);
                            createDateSinceTicks = dateTime.Ticks;
                            break;
                        case "six months":
                            dateTime = dateNowNormalized.AddMonths(-6);
                            createDateSinceTicks = dateTime.Ticks;
                            break;
                        case "one year":
                            dateTime = dateNowNormalized.AddYears(-1);
                            createDateSinceTicks = dateTime.Ticks;
                            break;
                    }

                    // The count and FillWorkOrder below take the same argument list; change them
                    // together, or the MaxCount check will no longer reflect what is filled. A
                    // status of "all" in any case is sent as empty.
                    _workOrderCount = Mgr.CountWorkOrders(State["guid"], State.SessionInformation.AccountGUID,
                        LdWorkprovider != String.Empty ? GetWorkProviderGuid(LdWorkprovider) : String.Empty,
                        LdWorkordernumber,
                        LdWorkorderstatus.ToLower() == "all" ? string.Empty : LdWorkorderstatus,
                        LdMake,
                        LdModel,
                        LdVehicleyear,
                        LdLicenseplate,
                        string.Empty,
                        string.Empty,
                        createDateSinceTicks,
                        DateTime.MaxValue.Ticks,
                        String.Empty,
                        String.Empty,
                        LdCustomer,
                        string.Empty,
                        string.Empty);
                    if (_workOrderCount > MaxCount)
                        return;

                    // Wolst takes the map's list and is then filled with results that pass the
                    // model check.
                    Wolst = ao.ObjectMap.ActiveMap.ListWorkOrder;
                    foreach (ao.WorkOrder wo in Mgr.FillWorkOrder(State["guid"], State.SessionInformation.AccountGUID,
                        LdWorkprovider != String.Empty ? GetWorkProviderGuid(LdWorkprovider) : String.Empty,
                        LdWorkordernumber,
                        LdWorkorderstatus.ToLower() == "all" ? string.Empty : LdWorkorderstatus,
                        LdMake,
                        LdModel,
                        LdVehicleyear,
                        LdLicenseplate,
                        string.Empty,
                        string.Empty,
                        createDateSinceTicks,
                        DateTime.MaxValue.Ticks,
                        String.Empty,
                        String.Empty,
                        LdCustomer,
                        string.Empty,
                        string.Empty))
                    {
                        // Model check: an exact match adds the order. Otherwise VehicleModel is
                        // split on commas and trimmed, so "A, B" matches a search for "B". An
                        // empty search model matches any order through its first piece.
                        if (LdModel == wo.VehicleModel)
                            Wolst.Add(wo);
                        else
                        {
                            var models = wo.VehicleModel.Split(',');
                            foreach (var model in models)
                            {
                                if (model.Trim() == LdModel || LdModel == String.Empty)
                                {
                                    Wolst.Add(wo);
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            // Copies every surviving order into a second list taken from the same map property.
            WolstReturn = ao.ObjectMap.ActiveMap.ListWorkOrder;
            foreach (ao.WorkOrder wo in Wolst)
                WolstReturn.Add(wo);
            return;
        }

        /// <summary>
        /// Turns a date text into a "&gt;=" tick criterion. Empty text gives an empty criterion,
        /// ticks 0 and exactDate false.
        /// </summary>
        private DataStore.SearchCriteria GetDateSearchCriteria(string sDate, out bool exactDate, out long ticks)
        {
            if (sDate == string.Empty)
            {
                exactDate = false;
                ticks = 0;
                return (DataStore.SearchCriteria)string.Empty;
            }

            // Default lower bound if the text is neither a known period nor a parsable date.
            DateTime dt = new DateTime(1970, 12, 28);
            ticks = dt.Ticks;

            switch (sDate.ToLower())
            {
                // Unlike Load, periods here count back from the current local time itself, not
                // from midnight.
                case "one day":
                    dt = PageState.SessionInformation.GetLocalDateTime;
                    dt = dt.AddDays(-1);
                    ticks = dt.Ticks;
                    break;
                case "one week":
                    dt = PageState.SessionInformation.GetLocalDateTime;
                    dt = dt.AddDays(-7);
                    ticks = dt.Ticks;
                    break;
                case "two weeks":
                    dt = PageState.SessionInformation.GetLocalDateTime;
                    dt = dt.AddDays(-14);
                    ticks = dt.Ticks;
                    break;
                case "one month":
                    dt = PageState.SessionInformation.GetLocalDateTime;
                    dt = dt.AddMonths(-1);
                    ticks = dt.Ticks;
                    break;
                case "two months":
                    dt = PageState.SessionInformation.GetLocalDateTime;
                    dt = dt.AddMonths(-2);
                    ticks = dt.Ticks;
                    break;
                case "six months":
                    dt = PageState.SessionInformation.GetLocalDateTime;
                    dt = dt.AddMonths(-6);
                    ticks = dt.Ticks;
                    break;
                case "one year":
                    dt = PageState.SessionInformation.GetLocalDateTime;
                    dt = dt.AddYears(-1);
                    ticks = dt.Ticks;
                    break;
            }

            exactDate = false;

            // A text that parses as a date overrides the period ticks and sets exactDate; period
            // names such as "one week" do not parse, so exactDate stays false for them.
            if (sDate.Length > 0 && DateTime.TryParse(sDate, out dt))
            {
                exactDate = true;
                ticks = dt.Ticks;
            }
            return new DataStore.SearchCriteria(ticks.ToString(), ">=");
        }

        /// <summary>
        /// Returns the name of the first provider matching the GUID, or empty for an empty GUID or
        /// no match.
        /// </summary>
        private string GetWorkProvider(string guid)
        {
            if (guid.Equals(string.Empty))
                return string.Empty;
            ao.WorkProviderList wpList = Mgr.FillWorkProvider(guid, State.SessionInformation.AccountGUID,
                string.Empty, string.Empty, string.Empty, string.Empty);
            if (wpList.Count > 0)
                return wpList[0].Name;
            return string.Empty;
        }
    }
}
