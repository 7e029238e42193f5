/*
 * Builds a mix history export for an Ajax request, as either an XML document or a quoted text
 * listing. Load reads checkbox and text values through the page indexer. It picks one of three
 * selections (all history, a mix-number range or a date range) and stores the matching queue items
 * in _mixes. Render must run after Load: it walks _mixes, looks up each mix's billings and the
 * work orders they name, and appends per-work-order columns with quantity and cost split by
 * billing percentage. The XML form pins the status filters to completed colour mixes, while the
 * text form uses the type and status checkboxes.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using AppObject;
using Logger;
using ApplicationManagement;
using MixLogic.App;
using MixLogicSettings;
using ao = caldafen;
using UniversalObject;
using BaseObject;
using XHTML;

namespace MixLogic.Ajax
{
	internal class ProcessMixExport : StandardPage, IUIPage
	{
		/// <summary>
		/// Holds the selected queue items. The mix-number branch of Load appends to this initial
		/// list, while the other branches replace it with the manager's result.
		/// </summary>
		ao.QueueItemList _mixes = ao.ObjectMap.ActiveMap.ListQueueItem;

		#region Export
		/// <summary>
		/// Each checkbox flag is true only when the value is exactly the string "true"; any other
		/// value, including an empty one, reads as false.
		/// </summary>
		protected bool ld_MixNumbersEnabled { get { return this["cbMixNumbersEnabled"] == "true"; } }
		protected bool ld_MixDateEnabled { get { return this["cbMixDateEnabled"] == "true"; } }
		protected bool ld_MixAllEnabled { get { return this["cbMixAllEnabled"] == "true"; } }
		/// <summary>
		/// Raw range bounds for the text export. Load parses them with int.TryParse, so blank or
		/// non-numeric input becomes 0.
		/// </summary>
		protected string ld_MixNumberFrom { get { return this["tbMixNumberFrom"]; } }
		protected string ld_MixNumberTo { get { return this["tbMixNumberTo"]; } }
		protected string ld_FromDate { get { return this["fromdate"]; } }
		protected string ld_ToDate { get { return this["todate"]; } }
		protected bool ld_MixTypeColorEnabled { get { return this["cbColorEnabled"] == "true"; } }
		protected bool ld_MixTypeColorRTSEnabled { get { return this["cbColorRTSEnabled"] == "true"; } }
		protected bool ld_MixTypeProductRTSEnabled { get { return this["cbProductRTSEnabled"] == "true"; } }
		protected bool ld_MixStatusCancelledEnabled { get { return this["cbCancelledEnabled"] == "true"; } }
		protected bool ld_MixStatusCompleteEnabled { get { return this["cbCompleteEnabled"] == "true"; } }
		protected bool ld_MixStatusInProgressEnabled { get { return this["cbInProgressEnabled"] == "true"; } }
		protected bool ld_MixStatusInCompleteEnabled { get { return this["cbInCompleteEnabled"] == "true"; } }
		protected bool ld_cbExportTypeXMLEnabled { get { return this["cbExportTypeXML"] == "true"; } }
		/// <summary>
		/// Paint line and brand are passed only to the XML export queries; unlike the other values
		/// they can also be written back through the indexer.
		/// </summary>
		protected string dllPaintLine
		{
			get { return this["dllPaintLine"]; }
			set { this["dllPaintLine"] = value; }
		}

		protected string BrandName
		{
			get { return this["BrandName"]; }
			set { this["BrandName"] = value; }
		}

		/// <summary>
		/// A separate pair of range bounds, read only when the XML export type is selected.
		/// </summary>
		protected string ld_MixNumberFromAlter { get { return this["tbMixNumberFromAlter"]; } }
		protected string ld_MixNumberToAlter { get { return this["tbMixNumberToAlter"]; } }

		/// <summary>
		/// Fills _mixes for Render. The type and status lists built first are used only by the
		/// text-export queries.
		/// </summary>
		protected override void Load()
		{
			base.Load();

			IUserData manager = ApplicationManagement.ManagerFactory.GetManager();
			// Both lists are built as comma-separated names in a fixed order, with a comma added
			// only once an entry exists. For example, checking only Color RTS and Product RTS
			// gives "Color RTS,Product RTS", and checking no status leaves mixStatus empty.
			var mixStatus = string.Empty;
			var mixStatusList = string.Empty;

			if (ld_MixTypeColorEnabled)
			{
				mixStatusList = "Color";
			}

			if (ld_MixTypeColorRTSEnabled)
			{
				mixStatusList = mixStatusList != string.Empty ? mixStatusList + ",Color RTS" : "Color RTS";
			}

			if (ld_MixTypeProductRTSEnabled)
			{
				mixStatusList = mixStatusList != string.Empty ? mixStatusList + ",Product RTS" : "Product RTS";
			}

			if (ld_MixStatusInProgressEnabled)
			{
				mixStatus = "In Progress";
			}

			if (ld_MixStatusInCompleteEnabled)
			{
				mixStatus = mixStatus != string.Empty ? mixStatus + ",Incomplete" : "Incomplete";
			}

			if (ld_MixStatusCancelledEnabled)
			{
				mixStatus = mixStatus != string.Empty ? mixStatus + ",Cancelled" : "Cancelled";
			}

			if (ld_MixStatusCompleteEnabled)
			{
				mixStatus = mixStatus != string.Empty ? mixStatus + ",Complete" : "Complete";
			}

			// Selection precedence is all history first, then the mix-number range, then the date
			// range as the fallback when neither checkbox is set.
			if (ld_MixAllEnabled)
			{
                if (ld_cbExportTypeXMLEnabled)
                {
                    // The XML export ignores the type and status checkboxes and always asks for
                    // "Color RTS,Color" mixes with status "Complete", narrowed by paint line and
                    // brand.
                    _mixes = manager.FillQueueItemsXMLExportMix(Account.GUID, "", "History", "Color RTS,Color", "Complete", dllPaintLine, BrandName);
                }
                else
                {
                    _mixes = manager.FillQueueItems(Account.GUID, "", "History", mixStatusList, mixStatus);   
                }
			}
            else if (ld_MixNumbersEnabled)
			{
                if (ld_cbExportTypeXMLEnabled)
                {
                    // Each number in the inclusive range is queried separately; for example, 5 to
                    // 7 issues three queries for "5", "6" and "7". If the start exceeds the end,
                    // no query runs and _mixes keeps its initial contents.
                    int.TryParse(ld_MixNumberFromAlter, out var mixFromNum);
                    int.TryParse(ld_MixNumberToAlter, out var mixToNum);
                    var currList = ao.ObjectMap.ActiveMap.ListQueueItem;
                    for (var nr = mixFromNum; nr <= mixToNum; nr++)
                    {
                        foreach (ao.QueueItem qi in manager.FillQueueItemsXMLExportMix(Account.GUID, "", "History", nr.ToString(CultureInfo.InvariantCulture), "", "Color RTS,Color", "Complete", "", "", DateTime.MinValue.Ticks, DateTime.MaxValue.Ticks, dllPaintLine, BrandName))
                        {
                            // Results are kept only when they fall inside the bounds, with a bound
                            // of 0 treated as open. The full DateTime Min/Max tick range means no
                            // date limit applies here.
                            if (qi.MixNumber >= mixFromNum || mixFromNum == 0)
                            {
                                if (qi.MixNumber <= mixToNum || mixToNum == 0)
                                {
                                    _mixes.Add(qi);
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Uses the same per-number loop as the XML branch, but passes the type and
                    // status lists built from the checkboxes.
                    int.TryParse(ld_MixNumberFrom, out var mixFromNum);
                    int.TryParse(ld_MixNumberTo, out var mixToNum);
                    var currList = ao.ObjectMap.ActiveMap.ListQueueItem;
                    for (var nr = mixFromNum; nr <= mixToNum; nr++)
                    {
                        foreach (ao.QueueItem qi in manager.FillQueueItems(Account.GUID, "", "History", nr.ToString(CultureInfo.InvariantCulture), "", mixStatusList, mixStatus, "", "", DateTime.MinValue.Ticks, DateTime.MaxValue.Ticks))
                        {
                            if (qi.MixNumber >= mixFromNum || mixFromNum == 0)
                            {
                                if (qi.MixNumber <= mixToNum || mixToNum == 0)
                                {
                                    _mixes.Add(qi);
                                }
                            }
                        }
                    }
                }
			}
			else
			{
				// In the date-range fallback, the defaults are a fixed early start date and the
				// current local time. They are kept when a field is blank or fails to parse,
				// because the empty catch blocks swallow the parse exception. DateTime.Parse uses
				// the current culture, so the accepted format follows the server's settings.
				var fromdate = new DateTime(1970, 12, 28);
				var todate = DateTime.Now;
				if (ld_FromDate != "")
				{
					try
					{
                        fromdate = DateTime.Parse(ld_FromDate);
					}
					catch
					{
					}
				}
				if (ld_ToDate != "")
				{
					try
					{
                        todate = DateTime.Parse(ld_ToDate);
					}
					catch
					{
					}
				}
                
			    // Both bounds are passed as ticks. The XML call again pins the status filters,
			    // while the text call uses the checkbox lists.
			    if (ld_cbExportTypeXMLEnabled)
			    {
			        _mixes = manager.FillQueueItemsXMLExportMix
			        (
    			            PageState.SessionInformation.AccountGUID,        //accountguid,  
    			            "",                 //workorderguid, 
    			            "History",          //type, 
    			            "",                 //mixnumbers, 
    			            "",                 //isrepeated, 
    			            "Color RTS,Color",  //mixstatuslist, 
    			            "Complete",         //mixstatus, 
    			            "",                 //userguid, 
    			            "",                 //formulaguid, 
    			            fromdate.Ticks,     //fromdate, 
    			            todate.Ticks,        //todate, 
                            dllPaintLine, 
                            BrandName      
			        );
			    }
			    else
			    {
                    _mixes = manager.FillQueueItems(PageState.SessionInformation.AccountGUID, "", "History", "", "",
                        mixStatusList, mixStatus, "", "", fromdate.Ticks, todate.Ticks);				        
			    }
			}
		}
		#endregion

		#region IUIPage implementation

		/// <summary>
		/// Builds the response from _mixes, so Load must have run first. An empty _mixes yields an
		/// empty MixExport element in XML mode or an empty body in text mode.
		/// </summary>
		public XHTML.IDocument Render()
		{
            var manager = ApplicationManagement.ManagerFactory.GetManager();
            var td = new TextDocument();
            var sb = new StringBuilder();

            if (ld_cbExportTypeXMLEnabled)
            {
                // The XML is assembled by string concatenation. Each MixData element holds the
                // mix's own XML, its layer, colour type and primer code, then work-order slots
                // named WO1 to WO4.
                sb.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
                sb.Append("<MixExport>");
                if (_mixes.Count > 0)
                {
                    foreach (var qi in _mixes)
                    {
                        sb.Append("<MixData>");
                        sb.Append(qi.ExportXMLString(PageState.SessionInformation.LocalShortDatePattern));
                        sb.Append($"<Layer>{qi.Formula.Layer}</Layer><ColorType>{qi.OwnColorVariant}</ColorType><PrimerColorCode>{qi.PrimerColorCode}</PrimerColorCode>");
                        // Billings link this mix to work orders, and only the first four are
                        // exported; when there are fewer billings, the remaining slots are written
                        // as empty elements.
                        var bl = manager.FillBillings(Account.GUID, qi.GUID, "");
                        for (var i = 0; i < 4; i++)
                        {
                            if (i < bl.Count)
                            {
                                // The work order is looked up by the billing's number, and only
                                // the first match is used.
                                var wol = manager.FillWorkOrderbyNumber(Account.GUID, bl[i].WorkOrderNumber);
                                if (wol.Count > 0)
                                {
                                    var wo = wol[0];
                                    // The work provider name comes from the first entry of the
                                    // provider lookup when the order has a provider GUID, and
                                    // otherwise from the first entry of the active map's provider
                                    // list. It stays empty if the chosen list has no entries.
                                    var qil = !String.IsNullOrEmpty(wo.WorkProviderGUID) ? manager.FillWorkProvider(wo.WorkProviderGUID, Account.GUID, "", "", "", "") : ao.ObjectMap.ActiveMap.ListWorkProvider;
                                    var qilwp = "";
                                    if (qil.Count > 0)
                                    {
                                        qilwp = qil[0].Name;
                                    }

                                    DateTime dt;
                                    var createdate = wo.CreateDate;
                                    var closedate = wo.CloseDate;
                                    var duedate = wo.DueDate;
                                    // Dates that parse are rewritten with the "d" format of the
                                    // current culture; those that do not parse are exported as
                                    // stored.
                                    if (DateTime.TryParse(createdate, out dt))
                                    {
                                        createdate = dt.ToString("d");
                                    }
                                    if (DateTime.TryParse(closedate, out dt))
                                    {
                                        closedate = dt.ToString("d");
                                    }
                                    if (DateTime.TryParse(duedate, out dt))
                                    {
                                        duedate = dt.ToString("d");
                                    }

                                    // Element names are built from the slot index, so slot i = 0
                                    // produces WO1Number, WO1Status and so on. The billing
                                    // percentage is written with one decimal.
                                    sb.Append(
                                        string.Format(
                                            "<WO" + (i + 1) + "Number>{0}</WO" + (i + 1) + "Number><WO" + (i + 1) + "Status>{1}</WO" + (i + 1) +
                                            "Status><WO" + (i + 1) + "Percentage>{2}</WO" + (i + 1) + "Percentage><WO" + (i + 1) + "CreateDate>{3}</WO" + (i + 1) +
                                            "CreateDate><WO" + (i + 1) + "CloseDate>{4}</WO" + (i + 1) + "CloseDate>",
                                            wo.Number,
                                            wo.Status,
                                            bl[i].Percentage.ToString("F1"),
                                            createdate,
                                            closedate));
                                    sb.Append(
                                        string.Format(
                                            "<WO" + (i + 1) + "Customer>{0}</WO" + (i + 1) + "Customer><WO" + (i + 1) + "WorkProvider>{1}</WO" + (i + 1) +
                                            "WorkProvider><WO" + (i + 1) + "VehicleMake>{2}</WO" + (i + 1) + "VehicleMake><WO" + (i + 1) + "VehicleModel>{3}</WO" + (i + 1) +
                                            "VehicleModel><WO" + (i + 1) + "VehicleYear>{4}</WO" + (i + 1) + "VehicleYear>",
                                            wo.Customer,
                                            qilwp,
                                            wo.VehicleMake,
                                            wo.VehicleModel,
                                            wo.VehicleYear));
                                    sb.Append(
                                        string.Format(
                                            "<WO" + (i + 1) + "LicensePlate>{0}</WO" + (i + 1) + "LicensePlate><WO" + (i + 1) + "VIN>{1}</WO" + (i + 1) +
                                            "VIN><WO" + (i + 1) + "DueDate>{2}</WO" + (i + 1) + "DueDate><WO" + (i + 1) + "RepairType>{3}</WO" + (i + 1) +
                                            "RepairType><WO" + (i + 1) + "NumberOfPanels>{4}</WO" + (i + 1) + "NumberOfPanels>",
                                            wo.LicensePlate,
                                            wo.VehicleIdentificationNumber,
                                            duedate,
                                            wo.RepairType,
                                            wo.NumberOfPanels));
                                    // Quantity and cost are split by the billing percentage: a mix
                                    // of 2.0 units billed at 25% gives 2.0 × 25 / 100 = 0.50 in F2
                                    // format. Cost applies the same split to the formula's actual
                                    // cost.
                                    double qty = (qi.Amount.Units * bl[i].Percentage) / 100;
                                    double cost = (qi.Formula.CalculateActualCost(true, true) * bl[i].Percentage) / 100;
                                    sb.Append(
                                        string.Format(
                                            "<WO" + (i + 1) + "quantity>{0}</WO" + (i + 1) + "quantity><WO" + (i + 1) + "UnitOfMeasurement>{1}</WO" + (i + 1) +
                                            "UnitOfMeasurement><WO" + (i + 1) + "Value>{2}</WO" + (i + 1) + "Value>",
                                            qty.ToString("F2"),
                                            qi.Amount.Measure.Name,
                                            cost.ToString("F2")));
                                }
                            }
                            else
                            {
                                // An empty slot writes the same eighteen element names with no
                                // content, matching the layout of a filled slot.
                                sb.Append("<WO" + (i + 1) + "Number></WO" + (i + 1) + "Number>" +
                                    "<WO" + (i + 1) + "Status></WO" + (i + 1) + "Status>" +
                                    "<WO" + (i + 1) + "Percentage></WO" + (i + 1) + "Percentage>" +
                                    "<WO" + (i + 1) + "CreateDate></WO" + (i + 1) + "CreateDate>" +
                                    "<WO" + (i + 1) + "CloseDate></WO" + (i + 1) + "CloseDate>");
                                sb.Append("<WO" + (i + 1) + "Customer></WO" + (i + 1) + "Customer>" +
                                    "<WO" + (i + 1) + "WorkProvider></WO" + (i + 1) + "WorkProvider>" +
                                    "<WO" + (i + 1) + "VehicleMake></WO" + (i + 1) + "VehicleMake>" +
                                    "<WO" + (i + 1) + "VehicleModel></WO" + (i + 1) + "VehicleModel>" +
                                    "<WO" + (i + 1) + "VehicleYear></WO" + (i + 1) + "VehicleYear>");
                                sb.Append("<WO" + (i + 1) + "LicensePlate></WO" + (i + 1) + "LicensePlate>" +
                                    "<WO" + (i + 1) + "VIN></WO" + (i + 1) + "VIN>" +
                                    "<WO" + (i + 1) + "DueDate></WO" + (i + 1) + "DueDate>" +
                                    "<WO" + (i + 1) + "RepairType></WO" + (i + 1) + "RepairType>" +
                                    "<WO" + (i + 1) + "NumberOfPanels></WO" + (i + 1) + "NumberOfPanels>");
                                sb.Append("<WO" + (i + 1) + "quantity></WO" + (i + 1) + "quantity>" +
                                    "<WO" + (i + 1) + "UnitOfMeasurement></WO" + (i + 1) + "UnitOfMeasurement>" +
                                    "<WO" + (i + 1) + "Value></WO" + (i + 1) + "Value>");
                            }
                        }
                        sb.Append("</MixData>");
                    }
                }
                sb.Append("</MixExport>");

                td.Text = sb.ToString();
                return td;
            }

		    //Else export Txt
            if (_mixes.Count > 0)
			{
				foreach (var qi in _mixes)
				{
					if (sb.Length > 0)
					{
						sb.Append("\u000C");
					}
					// Each record is the mix's own export string followed by ten work-order slots,
					// each contributing eighteen quoted, comma-prefixed fields.
					sb.Append(qi.ExportString(PageState.SessionInformation.LocalShortDatePattern));
					var bl = manager.FillBillings(Account.GUID, qi.GUID, "");
					for (var i = 0; i < 10; i++)
					{
						if (i < bl.Count)
						{
							var wol = manager.FillWorkOrderbyNumber(Account.GUID, bl[i].WorkOrderNumber);
							if (wol.Count > 0)
							{
                                var wo = wol[0];
                                var qil = !String.IsNullOrEmpty(wo.WorkProviderGUID) ? manager.FillWorkProvider(wo.WorkProviderGUID, Account.GUID, "", "", "", "") : ao.ObjectMap.ActiveMap.ListWorkProvider;
                                var qilwp = "";
                                if (qil.Count > 0)
                                {
                                    qilwp = qil[0].Name;
                                }

                                DateTime dt;
                                var createdate = wo.CreateDate;
                                var closedate = wo.CloseDate;
                                var duedate = wo.DueDate;
                                if (DateTime.TryParse(createdate, out dt))
                                {
                                    // Unlike the XML form, dates here use the session's local
                                    // short date pattern; values that do not parse are kept as
                                    // stored.
                                    createdate = dt.ToString(PageState.SessionInformation.LocalShortDatePattern);
                                }
                                if (DateTime.TryParse(closedate, out dt))
                                {
                                    closedate = dt.ToString(PageState.SessionInformation.LocalShortDatePattern);
                                }
                                if (DateTime.TryParse(duedate, out dt))
                                {
                                    duedate = dt.ToString(PageState.SessionInformation.LocalShortDatePattern);
                                }

								// Fields follow the same order as the XML elements: number,
								// status, percentage with one decimal, create and close dates,
								// then customer, provider and vehicle details.
								sb.Append(string.Format(",\"{0}\",\"{1}\",\"{2}\",\"{3}\",\"{4}\"", wo.Number, wo.Status, bl[i].Percentage.ToString("F1"), createdate, closedate));
								sb.Append(string.Format(",\"{0}\",\"{1}\",\"{2}\",\"{3}\",\"{4}\"", wo.Customer, qilwp, wo.VehicleMake, wo.VehicleModel, wo.VehicleYear));
                                sb.Append(string.Format(",\"{0}\",\"{1}\",\"{2}\",\"{3}\",\"{4}\"", wo.LicensePlate, wo.VehicleIdentificationNumber, duedate, wo.RepairType, wo.NumberOfPanels));
                                // Uses the same percentage split as the XML export; for example,
                                // 4.0 units at 50% gives 2.00.
                                double qty = (qi.Amount.Units * bl[i].Percentage) / 100;
								double cost = (qi.Formula.CalculateActualCost(true, true) * bl[i].Percentage) / 100;
								sb.Append(string.Format(",\"{0}\",\"{1}\",\"{2}\"", qty.ToString("F2"), qi.Amount.Measure.Name, cost.ToString("F2")));
							}
						}
						else
						{
							// Eighteen empty quoted fields keep the column count fixed when the
							// mix has fewer than ten billings.
							sb.Append(",\"\",\"\",\"\",\"\",\"\"");
							sb.Append(",\"\",\"\",\"\",\"\",\"\"");
							sb.Append(",\"\",\"\",\"\",\"\",\"\"");
							sb.Append(",\"\",\"\",\"\"");
						}
					}
				}
			}

			td.Text = sb.ToString();
			return td;
		}
		#endregion
	}
}
