/*
 * Runs an own-color search for the session's account from request parameters and returns the
 * matches either as JavaScript objects or, for the "EcoMix" type, as tab-separated encoded
 * records. Load asks the data manager for matching GUIDs and turns them into color objects. It
 * filters them again by color group and creation date, adds past-mix counts and stores the list in
 * _lstReturn and in the session. Render then serializes _lstReturn, so Load must run first. The
 * OwnColorResult snapshot and CSharpToJavaScript produce the plain properties of each JavaScript
 * object.
 */
using System;
using System.Text;
using XHTML;
using AppObject;
using System.Collections.Generic;
using System.Collections;
using System.Reflection;
using MixLogicData;

namespace MixLogic.Search { 
	class SearchOwnColor : AppPage, IUIPage {
        /// <summary>
        /// Filled in Load with translated messages; Render reads only the second one, the
        /// no-results message.
        /// </summary>
        private string[] _txMessages = new string[0];

	    /// <summary>
	    /// Load replaces this with a fresh list before adding any rows, so this initial list is
	    /// never returned.
	    /// </summary>
	    private caldafen.OwnColorList _lstReturn = caldafen.ObjectMap.ActiveMap.ListOwnColor;
        /// <summary>
        /// GUIDs reported by the color-bank check; stays empty when no AM connection string is set,
        /// so every result then gets InOwnColorBank = false.
        /// </summary>
        private List<string> _ownColorBankIds = new List<string>();
	    /// <summary>
	    /// Number of rows kept after Load's filters; zero triggers the no-results message in
	    /// Render.
	    /// </summary>
	    private int _totalCount;

        #region this class is for handling the OwnColors fields
        /// <summary>
        /// Flat snapshot of the own-color fields that CSharpToJavaScript emits by reflection: each
        /// public field becomes a tmp property of the same name, so a field added here also appears
        /// on the client object.
        /// </summary>
        private class OwnColorResult
        {
            public string GUID = String.Empty;
            public string BrandName = String.Empty;
            public string OwnColorDescription = String.Empty;
            public string MixProduct = String.Empty;
            public string OwnCustomerReference = String.Empty;
            public string SprayoutIdLocation = String.Empty;
            public string ColorGroup = String.Empty;
            public string OwnColorNumber = String.Empty;
            public string CreatedBy = String.Empty;
            public string OwnCreatedDate = String.Empty;
            public string OwnColorType = String.Empty;
            public string MixLogicCode = String.Empty;
            public int MixNumber;
            public bool SprayoutAvailable;

            public OwnColorResult(caldafen.OwnColor oc)
            {
                GUID = oc.GUID;
                BrandName = oc.BrandName;
                OwnColorDescription = oc.OwnColorDescription;
                MixProduct = oc.MixProduct;
                OwnCustomerReference = oc.OwnCustomerReference;
                SprayoutIdLocation = oc.SprayoutIdLocation;
                ColorGroup = oc.Usage.ColorGroup;
                OwnColorNumber = oc.OwnColorNumber;
                CreatedBy = oc.CreatedBy;
                OwnCreatedDate = oc.OwnCreatedDate;
                OwnColorType = oc.OwnColorType;
                MixLogicCode = oc.MixLogicCode;
                MixNumber = oc.MixNumber;
                SprayoutAvailable = oc.SprayoutAvailable;
            }
        }
        #endregion

		/// <summary>
		/// Writes "var clsName = new Object();" and then one assignment per public field of o.
		/// Strings are wrapped in single quotes; other values use ToString in lower case, so a bool
		/// True becomes true and an int 12 stays 12. ToString is called on every field value, so
		/// none of them may be null.
		/// </summary>
		private string CSharpToJavaScript(object o, string clsName) {
			StringBuilder sb = new StringBuilder();
			sb.Append(String.Format("var {0} = new Object();\r\n", clsName));
			foreach (FieldInfo fi in o.GetType().GetFields()) {
                sb.Append(fi.FieldType == typeof(string)
                              ? String.Format("{0}.{1} = '{2}';\r\n", clsName, fi.Name, (js.JString)fi.GetValue(o).ToString())
                              : String.Format("{0}.{1} = {2};\r\n", clsName, fi.Name, fi.GetValue(o).ToString().ToLower()));
			}
			return sb.ToString();
		}

        protected string ld_sprayoutavailable
        {
            // Empty stays empty, meaning no filter; "Available" becomes "True" and any other value
            // becomes "False".
            get { return this["sprayoutavailable"] == "" ? "" : this["sprayoutavailable"] == "Available" ? "True" : "False"; }
        }

        protected string ld_mixnumber
        {
            get { return this["mixnumber"]; }
        }
        protected string ld_owncolortype
        {
            get { return this["owncolortype"]; }
        }
        protected string ld_sprayoutid
        {
            get
            {
                return this["sprayoutid"];
            }
        }
        protected string ld_createdate
        {
            get
            {
                return this["createdate"];
            }
        }
        protected string ld_createdateto
        {
            get
            {
                return this["createdateto"];
            }
        }
        protected string ld_colordescription
        {
            get
            {
                return this["colordescription"];
            }
        }
        protected string ld_customerref
        {
            get
            {
                return this["customerref"];
            }
        }
        protected string ld_colorgroup
        {
            get
            {
                return this["colorgroup"];
            }
        }
        protected string ld_owncolornumber
        {
            get
            {
                return this["owncolornumber"];
            }
        }
        protected string ld_MixLogicCode
        {
            get
            {
                return this["MixLogicCode"];
            }
        }
        protected string ld_creator
        {
            get
            {
                return this["creator"];
            }
        }
        protected string ld_sessionid
        {
            get
            {
                return this["sessionid"];
            }
        }
        protected string ld_workstationid
        {
            get
            {
                return this["workstationid"];
            }
        }
        protected string ld_productfamilymemberdescription
        {
            get
            {
                return this["productfamilymemberdescription"];
            }
        }

        private void ProcessUsageInfo(string recordguid, Dictionary<string, string> kv, object o)
        {
            List<Dictionary<string, string>> list = o as List<Dictionary<string, string>>;
            Dictionary<string, string> temp = new Dictionary<string, string>();
            foreach (string k in kv.Keys)
            {
                temp.Add(k, kv[k]);
            }
            list.Add(temp);
        }

	    protected override void Load() {
	        base.Load();
            _txMessages = new string[] { (string)(Translation.strx)"{0} search results found.  Please refine your search.", (string)(Translation.strx)"0 search results found." };

            // Records under the session key that the last search was an own-color search.
            AddStateObject(PageState.SessionInformation.SessionGUID + "_SEARCHMETHOD", "searchowncolor");

	         string seachResultsKey2 = PageState.SessionInformation.SessionGUID + "_Variants";

	        Hashtable tableUsage = new Hashtable();

            IUserData manager = ApplicationManagement.ManagerFactory.GetManager();
            DateTime dt;
            // A missing or unparseable from-date becomes 0, meaning no lower bound.
            long dtcreate = DateTime.TryParse(ld_createdate, out dt) ? dt.Ticks : 0;
            // A to-date with no time part is moved to the last tick of that day, so the whole day
            // counts. A value with a time is used as given, and an unparseable one gives 0.
            long dtcreateto = DateTime.TryParse(ld_createdateto, out dt) ? (dt.TimeOfDay == TimeSpan.Zero ? dt.AddDays(1).Ticks - 1 : dt.Ticks) : 0;

            // Only a from-date given: the upper bound becomes the current time.
            if (dtcreate != 0 && dtcreateto == 0) dtcreateto = System.DateTime.Now.Ticks;
            // Only a to-date given: the lower bound becomes 1, so both bounds are positive and the
            // date filter below applies.
            if (dtcreate == 0 && dtcreateto != 0) dtcreate = 1;
            // A reversed range collapses to the single instant dtcreate.
            if (dtcreateto < dtcreate) dtcreateto = dtcreate;
            
            List<string> results = manager.GetOwnColorsGuids(State.SessionInformation.AccountGUID, ld_mixnumber, ld_productfamilymemberdescription, ld_creator, ld_MixLogicCode, ld_customerref, ld_sprayoutid, ld_colordescription, ld_owncolornumber, dtcreate, dtcreateto, ld_owncolortype, ld_colorgroup, ld_sprayoutavailable);
            caldafen.OwnColorList lstAllFilteredColors = caldafen.ObjectMap.ActiveMap.ListOwnColor;
            // The color-bank check runs only when an AM connection string is configured.
            if (MixLogicSettings.Settings.gs.AMConnectionString.Length > 0)
            {
                ColorData cldata = ColorData.GetPaintData(string.Empty);
                _ownColorBankIds = cldata.CheckOwnColorBank(results);
            }

            // Each GUID becomes a bare OwnColor with only GUID and owner set; the EcoMix path
            // loads each of these in full below.
            foreach (string listEntry in results)
            {
                caldafen.OwnColor tmp = caldafen.ObjectMap.ActiveMap.OwnColor;
                tmp.GUID = listEntry;
                tmp.OwnerGUID = PageState.SessionInformation.AccountGUID;
                lstAllFilteredColors.Add(tmp);
            }

            _lstReturn = caldafen.ObjectMap.ActiveMap.ListOwnColor;
            // Past-mix counts keyed by MixLogicCode, read once per row in the loop below.
            Hashtable mixedInfo = manager.GetMixedFenbelixCount(PageState.SessionInformation.AccountGUID, false);
            // Outside EcoMix the bare placeholders are replaced by full records that
            // dds_OwncolorInfo returns for the same GUIDs.
            if (this["type"] != "EcoMix")
            {
                lstAllFilteredColors = manager.dds_OwncolorInfo(PageState.SessionInformation.AccountGUID, results);

            }
            foreach (caldafen.OwnColor oc in lstAllFilteredColors)
            {
                caldafen.OwnColor optrow = oc;
                // EcoMix loads each color separately by its GUID and takes the first row returned.
                if (this["type"] == "EcoMix")
                {
                    optrow = manager.FillOwnColors(oc.GUID)[0];
                }
                // Color group is compared case-insensitively, and rows of any other group are
                // skipped.
                if (ld_colorgroup != "")
                {
                    if (string.Compare(optrow.Usage.ColorGroup, ld_colorgroup, true) != 0) continue;
                }

                // After the adjustments above, both bounds are positive whenever either date was
                // given. A row whose OwnCreatedDate cannot be parsed is kept rather than dropped.
                if (dtcreate > 0 && dtcreateto > 0)
                {
                    if (DateTime.TryParse(optrow.OwnCreatedDate, out dt) && (dt.Ticks < dtcreate || dt.Ticks > dtcreateto))
                        continue;
                }

                // A color with no entry in mixedInfo gets a count of 0.
                optrow.Usage.PastMixCount =
                    mixedInfo.ContainsKey(optrow.MixLogicCode) ?
                    Convert.ToInt32(mixedInfo[optrow.MixLogicCode]) : 0;
                _lstReturn.Add(optrow);
            }

            // The results are also kept in the session under "CustomResults". tableUsage, an empty
            // Hashtable here, is stored under the session's "_Variants" key.
            PageState.SessionInformation["CustomResults"] = _lstReturn;
            AddStateObject(seachResultsKey2, tableUsage);

            _totalCount = _lstReturn.Count;
	    }

	    /// <summary>
	    /// A parseable date gives "formatted`formatted`ticks", formatted with the session's short
	    /// date pattern. An empty or unparseable one gives "``0", so it sorts as zero ticks.
	    /// </summary>
	    private string ColumnDateStringForSorting(string date)
	    {
	        DateTime dt;
	        return DateTime.TryParse(date, out dt) ? dt.ToString(PageState.SessionInformation.LocalShortDatePattern) +
	                                                 "`" +
	                                                 dt.ToString(PageState.SessionInformation.LocalShortDatePattern) +
	                                                 "`" + dt.Ticks : "``0";
	    }

		public IDocument Render() {
            TextDocument doc = new TextDocument();
            StringBuilder sb = new StringBuilder();
            // EcoMix output is a "Message=" text when nothing matched; otherwise it is each color
            // serialized in full by ConvertToZippedUUEncode, with the colors separated by tabs.
            if (this["type"] == "EcoMix")
            {
                if (_totalCount == 0)
                {
                    string txmsg = _txMessages[1];
                    sb.Append("Message=" + txmsg);
                }
                else
                {
                    foreach (caldafen.OwnColor oc in _lstReturn)
                    {
                        if (sb.Length > 0) sb.Append("\t");
                        oc.IncludeAllInSerialization();
                        sb.Append(oc.ConvertToZippedUUEncode());
                    }
                }
            }
            else
            {
                // JavaScript output declares Results and adds a DoStandardAlert call when nothing
                // matched. It then builds one tmp object per color and pushes it.
                sb.Append("var Results = new Array();");
                if (_totalCount == 0)
                {
                    string txmsg = _txMessages[1];
                    sb.Append("\r\nDoStandardAlert('" + txmsg + "');");
                }
                foreach (caldafen.OwnColor oc in _lstReturn)
                {
                    OwnColorResult temp = new OwnColorResult(oc);
                    // Plain properties come from the snapshot; the lines after it add or override
                    // properties that need formatting, translation or lookups.
                    sb.Append(CSharpToJavaScript(temp, "tmp"));
                    sb.Append("tmp.Usage = new Object();\r\n");
                    sb.Append(String.Format("tmp.Usage.RGBColor = '{0}';\r\n", (string)(js.JString)oc.Usage.RGBColor));
                    sb.Append(String.Format("tmp.Usage.PastMixCount = {0};\r\n", oc.Usage.PastMixCount));
                    // Each date property is the ColumnDateStringForSorting value with a ">>"
                    // prefix.
                    sb.Append(String.Format("tmp.CreationDate = '>>{0}';\r\n", (js.JString)ColumnDateStringForSorting(oc.CreationDate)));
                    sb.Append(String.Format("tmp.ColorMixedDate = '>>{0}';\r\n", (js.JString)ColumnDateStringForSorting(oc.ColorMixedDate)));
                    sb.Append(String.Format("tmp.LastMixedDate = '>>{0}';\r\n", (js.JString)ColumnDateStringForSorting(oc.LastMixedDate)));
                    sb.Append(String.Format("tmp.OwnCreatedDate = '>>{0}';\r\n", (js.JString)ColumnDateStringForSorting(oc.OwnCreatedDate)));
                    sb.Append(String.Format("tmp.RegisterDate = '>>{0}';\r\n", (js.JString)ColumnDateStringForSorting(oc.RegisterDate)));
                    sb.Append(String.Format("tmp.RTSMixedDate = '>>{0}';\r\n", (js.JString)ColumnDateStringForSorting(oc.RTSMixedDate)));
                    // Contains is an exact, case-sensitive match against the upper-cased GUID.
                    bool inowncolorbank = _ownColorBankIds.Contains(oc.GUID.ToUpper());
                    sb.Append(String.Format("tmp.InOwnColorBank = {0};\r\n", inowncolorbank.ToString().ToLower()));

                    // ProductNumbers prefers the color's own MixProductNumber, then the
                    // name-to-number lookup on MixProduct, and otherwise an empty string.
                    if (oc.MixProductNumber != "")
                    {
                        sb.Append("tmp.ProductNumbers = '" + (string)(js.JString)oc.MixProductNumber + "';");
                    }
                    else
                        if (ColorData.Context.ProductFamilyMemberNameToNumber.Contains(oc.MixProduct))
                        {
                            sb.Append("tmp.ProductNumbers = '" + (string)(js.JString)Convert.ToString(ColorData.Context.ProductFamilyMemberNameToNumber[oc.MixProduct]) +
                                      "';");
                        }
                        else
                            sb.Append("tmp.ProductNumbers = '';");
                    sb.Append("tmp.MixedBefore = false;");

                    sb.Append("tmp.ColorGroup = '" + (string)(js.JString)oc.Usage.ColorGroup + "';");
                    // The translation context is pushed only around the OwnColorType translation
                    // and popped right after, so later translations keep the previous context.
                    Translation.Translator.CurrentTranslator.PushTranslationContext(
                        Translation.TranslationContext.AppData_OwnColorType);
                    sb.Append("tmp.OwnColorType = '" + (string)(js.JString)((Translation.trx)oc.OwnColorType).ToString() + "';");
                    Translation.Translator.CurrentTranslator.PopTranslationContext();
                    sb.Append("tmp.Usage.IsOwnColor = true;");
                    sb.Append("tmp.Usage.OwnColorGUID = '" + (string)(js.JString)oc.GUID + "';");
                    sb.Append(oc.JavaScriptTranslation("tmp"));
                    // Case-insensitive test: "Custom Color" rows hide the MixLogicCode.
                    sb.Append(String.Compare(oc.OwnColorType, "Custom Color", true) == 0
                                  ? "tmp.ShowMixLogicCode = false;"
                                  : "tmp.ShowMixLogicCode = true;");
                    // A MixNumber of 0, written as the number 0 by the field dump, is replaced by
                    // an empty string.
                    if (oc.MixNumber == 0)
                        sb.Append("tmp.MixNumber = '';");
                    sb.Append("Results.push(tmp);");
                }
            }
            doc.Text = sb.ToString();
            return doc;
		}
	}
}
