/*
 * Exports own colours as compressed, Base64-encoded lines. Load collects the colours either from a
 * GUID list in session state or from the session's search results (one GUID or "all"), and
 * refreshes each from the manager with its past mix count. It then clears the GUID list and, when
 * requested and configured, attaches stored measurement references. Render serializes each
 * collected colour to one line; when not running as a workstation, it writes those lines to the
 * requested file and answers "=READY=" instead.
 */
using System;
using System.Linq;
using System.Text;
using AppObject;
using ApplicationManagement;
using MixLogic.App;
using Logger;
using PaintObject.ObjectExtension;
using MixLogicSettings;
using ao = caldafen;

namespace MixLogic.Ajax
{
	internal class ProcessOwnColorExport : StandardPage, IUIPage
	{
		private string _filename;
		/// <summary>
		/// Holds the colours to export; Load fills it and Render reads it.
		/// </summary>
		private readonly ao.OwnColorList _ocl = ao.ObjectMap.ActiveMap.ListOwnColor;

		protected override void Load()
		{
			base.Load();

			IUserData manager = ApplicationManagement.ManagerFactory.GetManager();
			// Without search results in the session nothing is collected, and Render returns empty
			// text.
			var ownColorList = PageState.SessionInformation["CustomResults"] as ao.OwnColorList;
			if (ownColorList == null)
			{
				return;
			}
			_filename = this["filename"];
			var ownColorGuid = this["guid"];
			var doAll = ownColorGuid.ToLower() == "all";
			var guidlist = new System.Collections.Generic.List<string>();
			// A GUID list in the session takes precedence over the search results and the guid
			// parameter. It is cleared after use, so the next request falls back to the search
			// results.
			if (PageState.SessionInformation["guidlist"] != null)
			{
				var usageCounts = manager.GetMixedFenbelixCount(PageState.SessionInformation.AccountGUID, false);
				
				foreach (var singleguid in PageState.SessionInformation["guidlist"] as System.Collections.Generic.List<string>)
				{
					guidlist.Add(singleguid.ToString());
					var nocl = manager.FillOwnColors(singleguid.ToString());
					if (nocl.Count == 1)
					{
						// Only a lookup that returns exactly one colour is exported. Its past mix
						// count comes from the usage counts keyed by colour code, or 0 when the
						// code is absent.
						nocl[0].Usage.PastMixCount = usageCounts.ContainsKey(nocl[0].MixLogicCode) ? Convert.ToInt32(usageCounts[nocl[0].MixLogicCode]) : 0;
						_ocl.Add(nocl[0]);
					}
				}
			}
			else
			{
				var usageCounts = manager.GetMixedFenbelixCount(PageState.SessionInformation.AccountGUID, false);
				
				foreach (var singleownercolor in ownColorList)
				{
					if (doAll || singleownercolor.GUID == ownColorGuid)
					{
						guidlist.Add(singleownercolor.GUID);
						var nocl = manager.FillOwnColors(singleownercolor.GUID);
						if (nocl.Count == 1)
						{
							nocl[0].Usage.PastMixCount = usageCounts.ContainsKey(singleownercolor.MixLogicCode) ? Convert.ToInt32(usageCounts[singleownercolor.MixLogicCode]) : 0;
							_ocl.Add(nocl[0]);
						}
					}
				}
			}
			PageState.SessionInformation["guidlist"] = null;

			// Measurement data is attached only when the checkbox value is exactly "true" and a
			// connection string is configured.
			if (this["exportmeasurement_checked"] != "true")
			{
				return;
			}

            if (Settings.gs.AMConnectionString.Length <= 0)
            {
                return;
            }

			var bankedOwners = MixLogicData.ColorData.GetPaintData("").CheckOwnColorBank(guidlist);
			if (bankedOwners != null)
			{
				foreach (var ownercolorguid in guidlist)
				{
					// Bank membership is checked with the upper-cased GUID, while the match
					// against collected colours uses the GUID as given.
					if (bankedOwners.Contains(ownercolorguid.ToUpper()))
					{
						foreach (var oco in _ocl)
						{
						    if (oco.GUID == ownercolorguid)
						    {
						        // The fetched text is split on newlines, and each line is added as
						        // a GUID of the AMOwnColorBank reference, which is then serialized
						        // into the colour. The break stops after the first matching
						        // colour.
						        var rawmeasdata = AMI.Program.RunIt(new[] { "D", "GetOwn" }, new[] {ownercolorguid});
						        oco.AddOwnerReferenceNames(new[] {"AMOwnColorBank"});
						        if (oco.OwnerReferenceObjects.Count > 0)
						        {
						            foreach (var ro in oco.OwnerReferenceObjects)
						            {
						                if (ro.FieldName == "AMOwnColorBank")
						                {
						                    ro.ObjectGuids.AddFromStrings(rawmeasdata.Split('\n'));
						                    break;
						                }
						            }
						        }
						        oco.SerializeField("AMOwnColorBank");
						        break;
						    }
						}
					}
				}
			}
		}

		#region IUIPage implementation

		public XHTML.IDocument Render()
		{
		    try
		    {

                var sb = new StringBuilder();
                if (_ocl.Count > 0)
                {
                    foreach (BaseObject.PropertyObject bo in _ocl)
                    {
                        if (sb.Length > 0)
                        {
                            sb.Append("\n");
                        }

                        // Each colour is serialized with all its fields, zipped again and
                        // Base64-encoded, giving one line per colour separated by newlines.
                        bo.IncludeAllInSerialization();
                        string zidata = bo.ConvertToZippedUUEncode();
                        zidata = Convert.ToBase64String(BaseObject.PropertyObject.Zip(zidata));
                        sb.Append(zidata);
                    }

                    if (!MixLogicSettings.Settings.IsWorkStation)
                    {
                        try
                        {
                            var ziuu = sb.ToString();
                            var sb1 = new StringBuilder();
                            foreach (var line in ziuu.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
                            {
                                sb1.Append(BaseObject.PropertyObject.UnZip(Convert.FromBase64String(line)) + "\r\n");
                            }

                            // The target directory is everything before the last backslash and is
                            // created when missing; the file is then overwritten with the encoded
                            // lines. If any step here throws, the error is logged and the encoded
                            // lines are returned instead of =READY=.
                            var directory = _filename.Substring(0, _filename.LastIndexOf("\\"));
                            if (!System.IO.Directory.Exists(directory))
                            {
                                System.IO.Directory.CreateDirectory(directory);
                            }
                            using (var sw = new System.IO.StreamWriter(_filename, false))
                            {
                                sw.Write(ziuu);
                            }
                            sb.Clear();
                            sb.Append("=READY=");
                        }
                        catch (Exception ex)
                        {
                            LogNet.Exception(ex);
                        }
                    }
                }
                return new XHTML.TextDocument {Text = sb.ToString()};
            }
            catch (Exception ex)
		    {
		        LogNet.Exception(ex);
                throw;
		    }
		}
		#endregion
	}
}
