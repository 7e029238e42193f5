/*
 * Marks own colors as deleted and saves them. For measurement colors it also deletes their rows
 * from the AMOwnColorBank database. Load reads the candidate colors from the session's
 * "CustomResults" entry and selects them by the "guid" request value, which can be a
 * comma-separated list, a single GUID or "all". Each selected color is flagged Deleted and added
 * to a map list. The quoted GUIDs of measurement colors, plus any GUIDs returned by the paint
 * data's bank check, drive a series of SQL deletes on one connection. Once those succeed, the
 * flagged list goes to the user-data manager's SaveOwnColor. Render returns an empty text
 * document.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Resources;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using AppObject;
using ApplicationManagement;
using Logger;
using UniversalObject;
using MixLogicSettings;
using MixLogicData;
using System.Data.SqlClient;

namespace MixLogic.Ajax
{
    internal class DeleteOwnColor : App.StandardPage, IUIPage
    {
		/// <summary>
		/// Candidate colors read from session state at the start of Load; both selection branches
		/// iterate over this list.
		/// </summary>
		private caldafen.OwnColorList _lst;
		protected override void Load()
		{
			base.Load();

			// Get the selected own colors or ALL, if own colors are requested
			_lst = this.PageState.SessionInformation["CustomResults"] as caldafen.OwnColorList;

			// Get the own colors
			caldafen.OwnColorList lst = caldafen.ObjectMap.ActiveMap.ListOwnColor;
			// Each selected color is flagged Deleted and added to lst, which is what SaveOwnColor
			// receives at the end of Load.
			IUserData mgr = ManagerFactory.GetManager();

            bool allOwnColors = false;
            string requestedOwnColorGuid = this["guid"];
            // Lowercasing first means "ALL" or "All" also select every color; this flag is only
            // read in the single-value branch.
            if (requestedOwnColorGuid.ToLower() == "all") allOwnColors = true;

            //For deleteing ownColor from master ownColorBank
            //we need the individual ownColorGuid only so we can pass allOwnColorGuids as string array to stored procedure
            var allOwnColorGuids = new List<string>();

            // Holds GUIDs already wrapped by QuoteSqlString, so they can be joined straight into
            // the IN (...) lists below.
            var measurementOwnColorGuids = new List<string>();

            // Comma branch: the raw split tokens become allOwnColorGuids and are matched
            // case-insensitively against the session list. Tokens that match no color stay in
            // allOwnColorGuids and still go to the bank check. Tokens are not trimmed, so "a, b"
            // yields " b".
            if (requestedOwnColorGuid.Contains(","))
            {
                allOwnColorGuids = requestedOwnColorGuid.Split(',').ToList();

                foreach (caldafen.OwnColor oc in _lst.Where(a => allOwnColorGuids.Any(b => string.Compare(a.GUID, b, true) == 0)))
                {
                    if (oc.Usage.IsMeasurement)
                    {
                        measurementOwnColorGuids.Add(QuoteSqlString(oc.GUID));
                    }
                    oc.Deleted = true;
                    lst.Add(oc);
                }
            }
            else
            {
                // Single-value branch: every color when "all" was requested, otherwise exact,
                // case-sensitive GUID equality; only matched GUIDs are added to allOwnColorGuids.
                foreach (caldafen.OwnColor oc in _lst)
                {
                    if (allOwnColors || oc.GUID == requestedOwnColorGuid)
                    {
                        allOwnColorGuids.Add(oc.GUID);

                        //Logic in Sql that checks if formula ownColor is being used in another account by measurement ownColor
                        //Do not delete mastercopies of measurement ownColors from OwnColorBank
                        if (oc.Usage.IsMeasurement)
                        {
                            measurementOwnColorGuids.Add(QuoteSqlString(oc.GUID));
                        }

                        //Deleting ownColor from paint app MasterOwnColorBank
                        //usage will be deleted as well
                        oc.Deleted = true;
                        lst.Add(oc);
                    }
                }
            }

            // The bank check runs only when an AM connection string is configured. Each returned
            // GUID is compared in its quoted form, so a GUID already collected from the session
            // list is not added twice.
            if (MixLogicSettings.Settings.gs.AMConnectionString.Length > 0)
            {
                //Verifying if formula ownColor is being used in another account by measurement ownColors
                //If they are, do not delete the formula ownColor from ownColorBank
                var guidsFromOwnColorBank = ColorData.GetPaintData(string.Empty).CheckOwnColorBank(allOwnColorGuids);
                foreach (var guidFromOwnColorBank in guidsFromOwnColorBank)
                {
                    if(!measurementOwnColorGuids.Contains(QuoteSqlString(guidFromOwnColorBank)))
                    {
                        measurementOwnColorGuids.Add(QuoteSqlString(guidFromOwnColorBank));
                    }
                }
            }

            // Skipped when no GUIDs were collected, because an empty IN () list would not be valid
            // SQL.
            if (measurementOwnColorGuids.Count > 0 && MixLogicSettings.Settings.gs.AMConnectionString.Length > 0)
            {
                try
                {
                    using (var conn = new SqlConnection(MixLogicSettings.Settings.gs.AMConnectionString))
                    {
                        conn.Open();
                        conn.ChangeDatabase("AMOwnColorBank");
                        // Layers are deleted first because they are found through the Imitation
                        // rows of these colors; once the imitations are gone, those layers could
                        // no longer be selected.
                        using (var sqlCommand = new SqlCommand(string.Format("delete from layer where imitationid in (Select ImitationID from Imitation where OwnColorId in ({0}))", string.Join(",",measurementOwnColorGuids.ToArray())), conn))
                        {
                            sqlCommand.ExecuteNonQuery();
                        }

                        using (var sqlCommand = new SqlCommand(string.Format("delete from Imitation  where OwnColorId in ({0})", string.Join(",", measurementOwnColorGuids.ToArray())), conn))
                        {
                            sqlCommand.ExecuteNonQuery();
                        }

                        // Cleanup runs in order. Panels no longer used by any imitation go first.
                        // Then Lab and ReflectionValue rows, before the Reflection rows they are
                        // selected through, and then measurements with no remaining panel. Last
                        // come formula colorants and formulas used by no remaining layer.
                        var lstAssociatedDataToDelete = new List<string>() { "delete from Panel where PanelId not in (Select PanelId from Imitation)",
                                              "delete from Lab where ReflectionId in (Select ReflectionId from Reflection where MeasurementId not in (Select MeasurementId from Panel))",
                                              "delete from ReflectionValue where ReflectionId in (Select ReflectionId from Reflection where MeasurementId not in (Select MeasurementId from Panel))",
                                              "delete from Reflection where MeasurementId not in (Select MeasurementId from Panel)",
                                              "delete from Measurement where MeasurementId not in (Select MeasurementId from Panel)",
                                              "delete from FormulaColorant where FormulaId not in (Select formulaid from layer)",
                                              "delete from Formula where FormulaId not in (Select formulaid from layer)"};

                        foreach (var deleteCmdString in lstAssociatedDataToDelete)
                        {
                            using (var sqlCommand = new SqlCommand(deleteCmdString, conn))
                            {
                                sqlCommand.ExecuteNonQuery();
                            }
                        }
                    }

                }
                catch (Exception ex)
                {
                    // The exception is logged and rethrown, so SaveOwnColor is not reached when
                    // any delete fails.
                    LogNet.Exception(ex);
                    throw;
                }

            }
            //mgr will remove ownColors and their usages from localOwnColorBank and upload as necessary
            mgr.SaveOwnColor(lst);
		}

		/// <summary>
		/// Wraps the value in single quotes and doubles any embedded quote; null becomes ''.
		/// Example: O'Hara becomes 'O''Hara'.
		/// </summary>
		private static string QuoteSqlString(string value)
		{
			return "'" + (value ?? string.Empty).Replace("'", "''") + "'";
		}

		#region IUIPage Members

		/// <summary>
		/// All work happens in Load; the client receives an empty text response.
		/// </summary>
		public XHTML.IDocument Render()
		{
			return new XHTML.TextDocument();
		}

		#endregion

	}
}
