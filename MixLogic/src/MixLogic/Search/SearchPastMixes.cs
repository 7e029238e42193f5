/*
 * Searches the account's past mixes in "History" from request parameters and returns them either
 * as JavaScript objects or, for the "EcoMix" type, as tab-separated encoded records. Load first
 * counts the matches and loads items only when the count is below the allowed maximum. It then
 * filters by billing number and registration, converts amounts to the account's report unit and
 * stores the list as the "PastMixes" state object. Render picks between a "refine your search"
 * message, a no-results message and the items, using _totalCount, _maxCount and _lstItems as Load
 * set them, so Load must run first. A request carrying MaxCountLimit only sets a process-wide cap
 * and gets a confirmation text back.
 */
using System;
using System.Collections.Generic;
using System.Text;
using XHTML;
using AppObject;

namespace MixLogic.Search { 
	class SearchPastMixes : AppPage, IUIPage {
        /// <summary>
        /// Static, so a cap set by one MaxCountLimit request holds for every later request in the
        /// process; 0 means no cap.
        /// </summary>
        private static int _maxCountLimit;
        /// <summary>
        /// Default maximum when no MaxCount parameter is given; the static cap is not applied to
        /// this default.
        /// </summary>
        private int _maxCount = 200;
        /// <summary>
        /// Index 0 takes the count as {0}; index 1 is the no-results message.
        /// </summary>
        private readonly string[] _txMessages = new string[] { (string)(Translation.strx)"{0} search results found.  Please refine your search.", (string)(Translation.strx)"0 search results found." };
        /// <summary>
        /// Set only when the count reaches the maximum; otherwise it stays 0.
        /// </summary>
        private int _totalCount;
        /// <summary>
        /// Stays null when the count reaches the maximum; Render tests _totalCount first, so in
        /// that case the list is never read.
        /// </summary>
        private caldafen.QueueItemList _lstItems;

        protected string ld_MixLogicCode
        {
            get { 
                return this["MixLogicCode"];
            }
        }
        protected string ld_MixRegistered
        {
            get
            {
                return this["registered"];
            }
        }
        protected string ld_billingnumber
        {
            get { 
                return this["billingnumber"];
            }
        }
        protected string ld_billingtype
        {
            get
            {
                return this["billingtype"];
            }
        }
        protected string ld_fromdate
        {
            get { 
                return this["fromdate"];
            }
        }
        protected string ld_mixcreator
        {
            get
            {
                return this["mixcreator"];
            }
        }
        protected string ld_mixdescription
        {
            get
            {
                return this["mixdescription"];
            }
        }
        protected string ld_mixedsince
        {
            get { 
                return this["mixedsince"];
            }
        }
        protected string ld_mixnumber
        {
            get { 
                return this["mixnumber"];
            }
        }
        protected string ld_mixowner
        {
            get
            {
                return this["mixowner"];
            }
        }
        protected string ld_mixproduct
        {
            get
            {
                return this["mixproduct"];
            }
        }
        protected string ld_mixstate
        {
            get
            {
                return this["mixstate"];
            }
        }
        protected string ld_mixtype
        {
            get
            {
                return this["mixtype"];
            }
        }
        protected string ld_sessionid
        {
            get
            {
                return this["sessionid"];
            }
        }
        protected string ld_todate
        {
            get
            {
                return this["todate"];
            }
        }
        protected string ld_workstationid
        {
            get
            {
                return this["workstationid"];
            }
        }
        protected string ld_MaxCount
        {
            get
            {
                return this["MaxCount"];
            }
        }
        protected string ld_MaxCountLimit
        {
            get
            {
                return this["MaxCountLimit"];
            }
        }

        /// <summary>
        /// Only a case-insensitive "true" turns on loading of formula references.
        /// </summary>
        protected string ld_LoadFormulaReferences
        {
            get
            {
                return this["LoadFormulaReferences"];
            }
        }

        protected override void Load() {

            base.Load();
            // A MaxCountLimit request does nothing else. An integer replaces the cap, a
            // non-integer leaves it unchanged, and Load returns before any search.
            if (!String.IsNullOrEmpty(ld_MaxCountLimit))
            {
                int newLimit;
                if (Int32.TryParse(ld_MaxCountLimit, out newLimit))
                    _maxCountLimit = newLimit;
                return;
            }
            // Records under the session key that the last search was a standard search.
            AddStateObject(PageState.SessionInformation.SessionGUID + "_SEARCHMETHOD", "stdsearch");
            long fromdate = 0, todate;

            // Presets the lower bound relative to the session's local time; any value not listed
            // leaves fromdate at 0, meaning no lower bound.
            switch (ld_mixedsince.ToLower()) {
                case "one day":
                    fromdate = PageState.SessionInformation.GetLocalDateTime.AddDays(-1).Ticks;
                    break;
                case "one week":
                    fromdate = PageState.SessionInformation.GetLocalDateTime.AddDays(-7).Ticks;
                    break;
                case "two weeks":
                    fromdate = PageState.SessionInformation.GetLocalDateTime.AddDays(-14).Ticks;
                    break;
                case "one month":
                    fromdate = PageState.SessionInformation.GetLocalDateTime.AddMonths(-1).Ticks;
                    break;
                case "two months":
                    fromdate = PageState.SessionInformation.GetLocalDateTime.AddMonths(-2).Ticks;
                    break;
                case "six months":
                    fromdate = PageState.SessionInformation.GetLocalDateTime.AddMonths(-6).Ticks;
                    break;
                case "one year":
                    fromdate = PageState.SessionInformation.GetLocalDateTime.AddYears(-1).Ticks;
                    break;
            }
            // An explicit from-date overrides the preset; if parsing fails, the failure is logged
            // and the preset stays.
            if( ld_fromdate != String.Empty ) {
                try {
                    fromdate = DateTime.Parse(ld_fromdate).Ticks;
                } catch( Exception e) {
                    Logger.LogNet.Exception(e);
                }
            }
            // The default upper bound is a fixed far-future date. A given to-date is used exactly
            // as parsed, with no end-of-day extension; if parsing fails, the failure is logged and
            // the default stays.
            todate = new DateTime(2099, 12, 28).Ticks;
            if( ld_todate != String.Empty ) {
                try {
                    todate = DateTime.Parse(ld_todate).Ticks;
                } catch( Exception e ) {
                    Logger.LogNet.Exception(e);
                }

            }
            string mixlogiccode = ld_MixLogicCode;
            IUserData manager = ApplicationManagement.ManagerFactory.GetManager();
            // For the UserDataStore manager, every '*' is removed from the code before the count
            // and the load.
            if (manager is UserData.UserDataStore)
                mixlogiccode = mixlogiccode.Replace("*","");
                

            // Counting first lets a too-broad search stop before any items are loaded.
            int nocount = manager.CountSearchPastMixes(State.SessionInformation.AccountGUID, string.Empty, "History", ld_mixnumber, ld_mixproduct, ld_mixcreator, ld_mixtype, ld_mixstate,
                        ld_mixowner, ld_billingtype, ld_billingnumber, mixlogiccode, fromdate, todate, ld_mixdescription, string.Empty);
            int foo;
            // A parseable MaxCount replaces the default. A negative value means no limit, and a
            // non-negative one is capped by _maxCountLimit when that is set. With a cap of 300,
            // MaxCount 500 becomes 300, 100 stays 100, and -1 becomes int.MaxValue. A MaxCount of
            // 0 makes every search, even an empty one, count as too many.
            if (!string.IsNullOrEmpty(ld_MaxCount) && int.TryParse(ld_MaxCount, out foo))
            {
                _maxCount = foo;
                if (_maxCount < 0)
                    _maxCount = int.MaxValue;
                else
                {
                    // continue to honor _maxCountLimit, if it has been set for this api method
                    if (_maxCountLimit > 0 && _maxCount > _maxCountLimit)
                        _maxCount = _maxCountLimit;
                }
            }
            // Reaching the maximum is enough to stop: 200 matches with the default of 200 ends
            // here with _totalCount 200, and no PastMixes state object is stored.
            if (nocount >= _maxCount)
            {
                _totalCount = nocount;
                return;
            }
            // With no matches an empty list is stored, so Render gives the no-results message.
            if (nocount == 0)
            {
                _lstItems = caldafen.ObjectMap.ActiveMap.ListQueueItem;
                AddStateObject("PastMixes", _lstItems);
                return;
            }

            var loadFormulaReferences = !string.IsNullOrEmpty(ld_LoadFormulaReferences) &&
                                        string.Compare(ld_LoadFormulaReferences, "true", true) == 0;
            Logger.LogNet.Info("LoadFormulaReferences={0}", loadFormulaReferences);
            

			_lstItems = manager.FillQueueItemNoReferencesForPastMixes( loadFormulaReferences,
                State.SessionInformation.AccountGUID, string.Empty, "History", ld_mixnumber, ld_mixproduct, ld_mixcreator, ld_mixtype, ld_mixstate,
                ld_mixowner, ld_billingtype, ld_billingnumber, mixlogiccode, fromdate, todate, ld_mixdescription);

            
            // Keeps only items whose comma-separated BillingNumber contains the requested number,
            // trimmed and case-insensitive; for example "A1, B2" matches "b2". Non-matching items
            // are collected first and removed after the loop, because a list must not be changed
            // while foreach enumerates it.
            if (ld_billingnumber != String.Empty)
            {
                caldafen.QueueItemList temp = caldafen.QueueItemList.CreateQueueItemList();
                foreach (caldafen.QueueItem qi in _lstItems)
                {
                    string[] currentbillingnumbers = qi.BillingNumber.Split(",".ToCharArray());
                    bool found = false;

                    for (int i = 0; i < currentbillingnumbers.Length; i++)
                    {
                        if (string.Compare(currentbillingnumbers[i].Trim(), ld_billingnumber, true) == 0)
                        {
                            found = true;
                            break;
                        }
                    }
                    if (!found)
                        temp.Add(qi);
                }
                foreach (caldafen.QueueItem qi in temp)
                    _lstItems.Remove(qi);
            }

            // The account is the first row returned. Its report unit of measure is matched by GUID
            // against all measures to get the name used for conversion.
            caldafen.Account account = (caldafen.Account)(manager.FillAccounts(PageState.SessionInformation.AccountGroupGUID, PageState.SessionInformation.AccountGUID,
                string.Empty, string.Empty))[0];
            String metricname = string.Empty;

            foreach (UniversalObject.Measure m in manager.FillMeasures()) {
                if (m.GUID == account.Settings.ReportUnitOfMeasure.GUID) {
                    metricname = m.Name;
                    break;
                }
            }
            

            // Any non-empty value filters the list: "Registered" keeps registered mixes, and every
            // other value keeps unregistered ones. Matches go to a new list, which is then copied
            // back into _lstItems.
            if (ld_MixRegistered != string.Empty)
            {
                caldafen.QueueItemList ql = caldafen.ObjectMap.ActiveMap.ListQueueItem;
                foreach (caldafen.QueueItem qi in _lstItems)
                {
                    if (qi.MixRegistered == (ld_MixRegistered == "Registered"))
                    {
                        ql.Add(qi);
                    }
                }
                _lstItems.Clear();
                _lstItems.AddRange(ql);
            }

            // With no matching measure name, the amounts keep their stored units.
            if (metricname != string.Empty) {
                // Converts the left, poured, sprayed and wasted amounts. It then translates the
                // singular unit abbreviations of these and of Amount inside the units-of-measure
                // context, which is popped at the end of each item.
                foreach (caldafen.QueueItem qi in _lstItems) {
                    qi.AmountLeft.ConvertTo(metricname);
                    qi.AmountPoured.ConvertTo(metricname);
                    qi.AmountSprayed.ConvertTo(metricname);
                    qi.AmountWasted.ConvertTo(metricname);
                    Translation.Translator.CurrentTranslator.PushTranslationContext(
                        Translation.TranslationContext.AppData_UnitsOfMeasure);
                    qi.AmountSprayed.Measure.AbbreviationSingular =
                        (string)(Translation.strx)qi.AmountSprayed.Measure.AbbreviationSingular;
                    qi.AmountWasted.Measure.AbbreviationSingular =
                        (string)(Translation.strx)qi.AmountWasted.Measure.AbbreviationSingular;
                    qi.Amount.Measure.AbbreviationSingular =
                        (string)(Translation.strx)qi.Amount.Measure.AbbreviationSingular;
                    qi.AmountLeft.Measure.AbbreviationSingular =
                        (string)(Translation.strx)qi.AmountLeft.Measure.AbbreviationSingular;
                    qi.AmountPoured.Measure.AbbreviationSingular =
                        (string)(Translation.strx)qi.AmountPoured.Measure.AbbreviationSingular;
                    Translation.Translator.CurrentTranslator.PopTranslationContext();
                }
            }            
            AddStateObject("PastMixes", _lstItems);
		}

		/// <summary>
		/// For a MaxCountLimit request, Render only echoes the cap now in effect.
		/// </summary>
		public IDocument Render() {
            if (!string.IsNullOrEmpty(ld_MaxCountLimit))
            {
                return new TextDocument
                           { Text = String.Format("MaxCountLimit has been set to {0}", _maxCountLimit) };
            }
		    StringBuilder sb = new StringBuilder();
            if (this["type"] == "EcoMix")
            {
                // Uses the same ">=" test as Load and is checked before _lstItems, which is null
                // when the search stopped early.
                if (_totalCount >= _maxCount)
                {
                    string txmsg = String.Format(_txMessages[0], _totalCount);
                    sb.Append("Message=" + txmsg);
                }
                else
                    if (_lstItems.Count == 0)
                    {
                        string txmsg = _txMessages[1];
                        sb.Append("Message=" + txmsg);
                    }
                    else
                        if (_lstItems.Count > _maxCount)
                        {
                            // Here the message reports the size of the loaded list rather than
                            // _totalCount.
                            string txmsg = String.Format(_txMessages[0], _lstItems.Count);
                            sb.Append("Message=" + txmsg);
                        }
                        else
                        {
                            foreach (caldafen.QueueItem qi in _lstItems)
                            {
                                // Encoded items are separated by tabs, with no separator before
                                // the first.
                                if (sb.Length > 0) sb.Append("\t");
                                qi.IncludeAllInSerialization();
                                sb.Append(qi.ConvertToZippedUUEncode());
                            }
                        }
            }
            else
            {
                // In JavaScript mode a too-broad search returns only the alert, with no Results
                // declaration.
                if (_totalCount >= _maxCount)
                {
                    string txmsg = String.Format(_txMessages[0], _totalCount);
                    sb.Append("\r\nDoStandardAlert('" + txmsg + "');");
                }
                else
                {
                    sb.Append("var Results = new Array();");
                    if (_lstItems.Count == 0) {
                        string txmsg = _txMessages[1];
                        sb.Append("\r\nDoStandardAlert('" + txmsg + "');");
                    }
                    else
                    {
                        foreach (caldafen.QueueItem qi in _lstItems) {
                            sb.Append("var tmp = new Object();");
                            // JavaScriptInit writes the listed properties; Category is then
                            // assigned again below.
                            sb.Append(qi.JavaScriptInit("tmp", new string[] {"GUID", "BrandName", "MixDescription", "MixType", "MixStatus", "MixRegistered", "MixNumber", "MixProduct", 
                                                        "CreatedBy", "MixOwner", "CreationDate", "MixProductNumber", "LastMixedDate", "MixStatus", "SprayoutIdLocation", 
                                                        "MixValue", "BillingType", "BillingNumber", "MixLogicCode", "AmountLeft", "AmountSprayed", "AmountWasted", "AmountPoured", 
                                                        "OwnColorNumber", "Category" }));
                            sb.Append("tmp.Category = '" + (string)(js.JString)qi.Category + "';");
                            // Each date is parsed first with the current culture and then with the
                            // configured user culture. If both fail, dt keeps its earlier value:
                            // the time of the call for LastMixedTicks, and the last-mixed value
                            // for CreationTicks. Ticks are sent as quoted strings.
                            DateTime dt = DateTime.Now;

                            try {
                                dt = DateTime.Parse(qi.LastMixedDate);
                            } catch {
                                try {
                                    dt = DateTime.Parse(qi.LastMixedDate, MixLogicSettings.Settings.UserCulture);
                                } catch (Exception e) {
                                    Logger.LogNet.Exception(e);
                                }
                            }
                            sb.Append("tmp.LastMixedTicks = '" + dt.Ticks + "';");

                            try {
                                dt = DateTime.Parse(qi.CreationDate);
                            } catch {
                                try {
                                    dt = DateTime.Parse(qi.CreationDate, MixLogicSettings.Settings.UserCulture);
                                } catch (Exception e) {
                                    Logger.LogNet.Exception(e);
                                }
                            }
                            sb.Append("tmp.CreationTicks = '" + dt.Ticks + "';");

                            // The display dates use the session's short date pattern.
                            sb.Append(ValtaDex.CultureFormatter.JavaFormatDateString("tmp", "LastMixedDate", qi.LastMixedDate, PageState.SessionInformation.LocalShortDatePattern));
                            sb.Append(ValtaDex.CultureFormatter.JavaFormatDateString("tmp", "CreationDate", qi.CreationDate, PageState.SessionInformation.LocalShortDatePattern));
                            sb.Append("var Usage = new Object();");
                            sb.Append(qi.Usage.JavaScriptInit("Usage", new string[] { "ColorGroup", 
                                "Make", "ColorDescription", "OTOP", "ExternalColorID", "RGBColor", "KindOfVariation", "IsMeasurement", "PanelName", "OtherCarMake" }));
                            // For "Custom Color" mixes the color identification and MixLogicCode
                            // are blanked after they were written.
                            if (qi.OwnColorType == "Custom Color")
                            {
                                sb.Append("Usage.ColorDescription = '';");
                                sb.Append("Usage.Make = '';");
                                sb.Append("Usage.MixLogicCode = '';");
                                sb.Append("Usage.OTOP = '';");
                                sb.Append("tmp.MixLogicCode = '';");

                            }

                            sb.Append("tmp.Usage = Usage;\r\n");
                            sb.Append("tmp.ProductNumbers = '" + (string)(js.JString)qi.MixProductNumber + "';");
                            sb.Append("tmp.trxMixType = '" + (string)(js.JString)qi.trxMixType + "';");
                            sb.Append("tmp.trxMixStatus = '" + (string)(js.JString)qi.trxMixStatus + "';");
                            sb.Append("tmp.trxBillingType = '" + (string)(js.JString)qi.trxBillingType + "';");
                            sb.Append("Results.push(tmp);");
                            // A form feed follows each pushed object, separating the items in the
                            // returned text.
                            sb.Append("\u000c");
                        }
                    }
                }
            }
			return new TextDocument() { Text=sb.ToString()};
		}
	}
}
