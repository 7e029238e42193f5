/*
 * Runs a standard color search from the request's filter values and renders the results. With type
 * "EcoMix" they are rendered as tab-separated zipped encoded records; otherwise as JavaScript that
 * builds a Results array. Load records the search method in state and queries the usage results.
 * It then adds past mix counts and own-variant product numbers to each result and, when
 * color-on-display is on, gathers command fragments per code. Too-many-records and no-records
 * exceptions become a message instead. Render needs Load first. It gives each result a new GUID
 * and stores a GUID-to-result table in state under the session GUID plus "_Variants".
 */
#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using AppObject;
using ApplicationManagement;
using MixLogicData.Exceptions;
using MixLogicSettings;
using UniversalObject;
using XHTML;
using js;
using ColorData = MixLogicData.ColorData;
using StringCollection = System.Collections.Specialized.StringCollection;
using XmlDocument = System.Xml.XmlDocument;
using XmlNode = System.Xml.XmlNode;
using XmlNodeList = System.Xml.XmlNodeList;
using PaintObject;
#endregion

namespace MixLogic.Search
{
    #region Class

    internal class SearchStandards : AppPage, IUIPage
    {
        /// <summary>
        /// Maps a MixLogic code to a partial display command. It is set only for non-EcoMix
        /// requests with color-on-display enabled.
        /// </summary>
        Hashtable _htColorOnDisplayPartialCommands;

        /// <summary>
        /// Supplies the last argument, 0 to 99, of commands built from a fragment.
        /// </summary>
        readonly Random _rnd = new Random();
        /// <summary>
        /// Stays null when no filter was given or the search threw, and Render then emits no
        /// results.
        /// </summary>
        UsageResultList _results;
        /// <summary>
        /// Set only from the caught exceptions in Load.
        /// </summary>
        string _message;

        /// <summary>
        /// True when at least one value is non-blank after trimming. With no arguments it returns
        /// false.
        /// </summary>
        bool ValuesAvailable(params string[] k)
        {
            return k.Any(t => t.Trim().Length > 0);
        }

        protected string ld_yearlastused => this ["yearlastused"];
        protected string ld_colorcode => this ["colorcode"];
        protected string ld_standardcollection => this ["standardcollection"];
        protected string ld_colormap => this ["colormap"];
        protected string ld_otop => this ["otop"];
        protected string ld_colorgroup => this ["colorgroup"];
        protected string ld_yearfirstused => this ["yearfirstused"];
        protected string ld_colordescription => this ["colordescription"];
        protected string ld_MixLogicCode => this ["MixLogicCode"];
        protected string ld_sessionid => this ["sessionid"];
        protected string ld_workstationid => this ["workstationid"];

        protected override void Load()
        {
            base.Load();

            // Index 0 is a format taking the record count; index 1 is used when nothing was found.
            string[] message = { (string) (Translation.strx) "{0} search results found.  Please refine your search.", (string) (Translation.strx) "0 search results found." };

            try
            {
                AddStateObject(this.PageState.SessionInformation.SessionGUID + "_SEARCHMETHOD", "stdsearch");
                ColorData cd = ColorData.GetPaintData("1");

                // Without any non-blank filter, Load returns before searching, leaving _results
                // and _message null, so Render produces empty text.
                if(!ValuesAvailable(
                            ld_yearfirstused,
                            ld_colorcode,
                            ld_standardcollection,
                            ld_colormap,
                            ld_otop,
                            ld_colorgroup,
                            ld_yearfirstused,
                            ld_yearlastused,
                            ld_colordescription,
                            ld_MixLogicCode))
                    return;
                // Search results are appended to the active map's usage result list, which is also
                // stored in session information as "UsageResults".
                _results = PaintObject.ObjectMap.ActiveMap.ListUsageResult;
                _results.AddRange(cd.StandardCollectionUsageResults(ld_colordescription, ld_otop, ld_standardcollection, ld_colorcode, "", ld_yearfirstused, ld_yearlastused, ld_colormap, ld_colorgroup, ld_MixLogicCode));
                this.PageState.SessionInformation ["UsageResults"] = _results;

                IUserData um = ManagerFactory.GetManager();
                Hashtable hstMixCount = um.GetMixedFenbelixCount(PageState.SessionInformation.AccountGUID, true);
                Hashtable hstOwn = um.GetOwnColorFenbelixCodes(PageState.SessionInformation.AccountGUID);

                foreach(UsageResult usageResult in _results)
                {
                    // A code missing from the mix count table gives a count of 0.
                    usageResult.PastMixCount = hstMixCount.ContainsKey(usageResult.MixLogicCode) ? Convert.ToInt32(hstMixCount [usageResult.MixLogicCode]) : 0;
                    // For an account's own variant, its product numbers are appended, with a comma
                    // only when both sides are non-empty. "P1" and "P2" give "P1,P2"; "" and "P2"
                    // give "P2".
                    if(hstOwn.ContainsKey(usageResult.MixLogicCode))
                    {
                        usageResult.HasOwnVariant = true;
                        string sOwnProductNrs = hstOwn [usageResult.MixLogicCode] as string;
                        if(usageResult.ProductNumbers != string.Empty && sOwnProductNrs != string.Empty)
                        {
                            usageResult.ProductNumbers += ",";
                        }
                        usageResult.ProductNumbers += sOwnProductNrs;
                    }
                    else
                    {
                        usageResult.HasOwnVariant = false;
                    }
                }


                // Collects each distinct code once before asking for their display commands.
                if(this ["type"] != "EcoMix" && MixLogicSettings.Settings.gs.ColorOnDisplayEnabled)
                {
                    List<string> lstMixLogicCodes = new List<string>();
                    foreach(UsageResult ur in _results)
                    {
                        if(!lstMixLogicCodes.Contains(ur.MixLogicCode))
                            lstMixLogicCodes.Add(ur.MixLogicCode);
                    }
                    _htColorOnDisplayPartialCommands = cd.ColorOnDisplayCommands(lstMixLogicCodes);
                }
            }
            catch(TooManyRecords big)
            {
                // The search reports too many rows through this exception, and its record count
                // fills the message format.
                _message = string.Format(message [0], big.NumberOfRecords);
            }
            catch(NoRecordsFound)
            {
                _message = message [1];
            }
        }

        public IDocument Render()
        {
            var doc = new TextDocument();
            // State key for the GUID-to-result table, built from the session GUID and "Variants".
            string storageName = string.Format("{0}_{1}", PageState.SessionInformation.SessionGUID, "Variants");
            Hashtable hash = new Hashtable();

            var sb = new StringBuilder();
            // EcoMix output is either the message alone or each encoded result. A tab is written
            // only between entries, because the first entry finds the builder empty.
            if(this ["type"] == "EcoMix")
            {
                if(_message != null)
                {
                    sb.Append("Message=" + _message);
                }
                else if(_results != null)
                {
                    foreach(UsageResult sr in _results)
                    {
                        // A fresh GUID is stored on the result and used as its key in the table,
                        // so each render gives new keys.
                        sr.GUID = Guid.NewGuid().ToString();
                        hash.Add(sr.GUID, sr);

                        if(sb.Length > 0)
                            sb.Append("\t");

                        sr.IncludeAllInSerialization();
                        sb.Append(sr.ConvertToZippedUUEncode());
                    }
                }
            }
            else
            {
                if(_results != null)
                {
                    // Each result becomes a tmp object carrying its state GUID, init and
                    // translation script, and is pushed onto Results. A message, if any, is
                    // appended afterwards as a DoStandardAlert call.
                    sb.Append("var Results = new Array();\r\n");
                    foreach(var sr in _results)
                    {
                        var gs = Guid.NewGuid().ToString();
                        hash.Add(gs, sr);


                        sb.Append("var tmp = new Object();\r\n");
                        sb.Append("tmp.StateGuid = '" + gs + "';");
                        sb.Append(sr.JavaScriptInit("tmp"));
                        sb.Append(sr.JavaScriptTranslation("tmp"));

                        // Relies on the fragment table that Load fills for non-EcoMix requests
                        // with this setting enabled.
                        if(MixLogicSettings.Settings.gs.ColorOnDisplayEnabled)
                        {
                            sb.Append(GetColorOnDisplayCommand(sr));
                        }

                        sb.Append("Results.push(tmp);\r\n");
                    }
                }

                if(_message != null)
                {
                    sb.Append("\r\nDoStandardAlert('" + _message + "');");
                }
            }

            doc.Text = sb.ToString();
            // The table is saved only after all GUIDs are assigned, so it matches the text
            // returned.
            AddStateObject(storageName, hash);
            return doc;
        }

        /// <summary>
        /// Builds one of three display commands. It uses the code's fragment when one exists.
        /// Otherwise it adds an effect placeholder when OTOP contains "metallic" or "pearl"
        /// ignoring case, or a solid placeholder. Each command gets a tilde-joined label and a
        /// flags string. The flags hold "[0]" for an own variant and "[1]" for a non-empty
        /// variation kind, then "||" and the past mix count if positive: own variant, no variation,
        /// 3 mixes gives "[0]||3". The color group follows.
        /// </summary>
        string GetColorOnDisplayCommand(UsageResult ur)
        {
            string key = ur.MixLogicCode;

            if(_htColorOnDisplayPartialCommands.ContainsKey(key))
            {
                // The fragment form ends with a random number; the placeholder forms end with
                // whether ColorRole is "C".
                string s = string.Format("{0}.CODCmd = '{1}.{2}, {3}, \"{4}\", \"{5}\", {6});'\r\n",
                                         "tmp",
                                         "codMain",
                                         _htColorOnDisplayPartialCommands [key] as string,
                                         string.Format("\"{0}~{1}~{2}~{3}~{4}~{5}\"",
                                                       (JString) ur.MixLogicCode,
                                                       (string) (JString) ur.Make + " " + (string) (JString) ur.ColorCode,
                                                       (JString) ur.Model,
                                                       (string) (JString) ur.YearFirstUsed + "-" + (string) (JString) ur.YearLastUsed,
                                                       (JString) ur.ColorDescription,
                                                       (JString)ur.trxColorGroup),
                                         string.Format("{0}{1}||{2}", ur.HasOwnVariant ? "[0]" : "", ur.KindOfVariation != "" ? "[1]" : "", ur.PastMixCount > 0 ? ur.PastMixCount.ToString() : ""),
                                         (JString) ur.trxColorGroup,
                                         _rnd.Next(100));
                return s;
            }
            else
            {
                // ToLower makes the "metallic" and "pearl" substring checks case-insensitive.
                if(ur.OTOP.ToLower().IndexOf("metallic") >= 0 || ur.OTOP.ToLower().IndexOf("pearl") >= 0)
                {
                    string s = string.Format("{0}.CODCmd = '{1}.AddEffectPlaceHolder({2}, {3}, \"{4}\", \"{5}\", {6});'\r\n ",
                                             "tmp",
                                             "codMain",
                                             "false",
                                             string.Format("\"{0}~{1}~{2}~{3}~{4}~{5}\"",
                                                           (JString) ur.MixLogicCode,
                                                           (string) (JString) ur.Make + " " + (string) (JString) ur.ColorCode,
                                                           (JString) ur.Model,
                                                           (string) (JString) ur.YearFirstUsed + "-" + (string) (JString) ur.YearLastUsed,
                                                           (JString) ur.ColorDescription,
                                                           (JString)ur.trxColorGroup),
                                             string.Format("{0}{1}||{2}", ur.HasOwnVariant ? "[0]" : "", ur.KindOfVariation != "" ? "[1]" : "", ur.PastMixCount > 0 ? ur.PastMixCount.ToString() : ""),
                                             (JString) ur.trxColorGroup,
                                             ur.ColorRole == "C" ? "true" : "false");

                    return s;
                }
                else
                {
                    // Solid placeholders take no leading "false" argument, unlike the effect form.
                    string s = string.Format("{0}.CODCmd = '{1}.AddSolidPlaceHolder({2}, \"{3}\", \"{4}\", {5});'\r\n ",
                                             "tmp",
                                             "codMain",
                                             string.Format("\"{0}~{1}~{2}~{3}~{4}~{5}\"",
                                                           (JString) ur.MixLogicCode,
                                                           (string) (JString) ur.Make + " " + (string) (JString) ur.ColorCode,
                                                           (JString) ur.Model,
                                                           (string) (JString) ur.YearFirstUsed + "-" + (string) (JString) ur.YearLastUsed,
                                                           (JString) ur.ColorDescription,
                                                           (JString)ur.trxColorGroup),
                                             string.Format("{0}{1}||{2}", ur.HasOwnVariant ? "[0]" : "", ur.KindOfVariation != "" ? "[1]" : "", ur.PastMixCount > 0 ? ur.PastMixCount.ToString() : ""),
                                             (JString) ur.trxColorGroup,
                                             ur.ColorRole == "C" ? "true" : "false");

                    return s;
                }
            }
        }
    }

    #endregion
}
