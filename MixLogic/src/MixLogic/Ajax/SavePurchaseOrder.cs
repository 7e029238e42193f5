/*
 * Creates a purchase order from posted item numbers and quantities, and raises the on-order count
 * of each matched stock item. Load first rejects a non-blank PO number that already exists for the
 * account by answering with an alert script. Otherwise it parses the posted items, looks up each
 * item number's stock record, adds a line item for each parsed quantity and collects the updated
 * stock items. The order is saved only when a PO number was given, while collected stock items are
 * saved either way. Render returns whatever script Load left in the shared text document.
 */
using System; 
using System.Collections;
using System.Windows.Forms;
using System.IO.Compression;

using PaintObject;
using AppObject;
using UniversalObject;

using XHTML;
using MixLogic.App;
using XHTML.Scripts;
using BaseObject;
using ValtaDex;

using ao = caldafen;

namespace MixLogic.Ajax
{
    internal class SavePurchaseOrder : AppObject.AppPage, AppObject.IUIPage
    {
           /// <summary>
           /// Shared by both steps: Load writes the reply script here and Render returns it as is.
           /// </summary>
           private readonly TextDocument _td = new TextDocument();

        protected string ld_items
        {
            get { return this["items"]; }
        }
        protected string ld_brandname
        {
            get { return this["brandname"]; }
        }
        protected string ld_ponumber
        {
            get { return this["ponumber"]; }
        }
        protected string ld_vendorname
        {
            get { return this["vendorname"]; }
        }
        protected string ld_sessionid
        {
            get { return this["sessionid"]; }
        }
        protected string ld_workstationid
        {
            get { return this["workstationid"]; }
        }

        protected override void Load()
        {
            base.Load();

            IUserData m_Manager = ApplicationManagement.ManagerFactory.GetManager();

            // A PO number made only of spaces counts as empty, which skips the duplicate check.
            if (ld_ponumber.Trim() != "" && ld_ponumber.Trim().Length > 0)
            {
                ao.PurchaseOrderList poList = m_Manager.FillPurchaseOrders(this.State.SessionInformation.AccountGUID, "",
                                                                           "");

                bool found = false;
                foreach (ao.PurchaseOrder ipo in poList)
                {
                    // The match is an exact, case-sensitive comparison against the untrimmed
                    // posted value, so " 123" does not match a stored "123".
                    if (ipo.PONumber == ld_ponumber)
                    {
                        found = true;
                        break;
                    }
                }
                if (found)
                {
                    _td.Text = string.Format("DoStandardAlert('{0}','{1}');",
                                             string.Format((string)(Translation.strx)"The purchase order number entered {0} already exists in the system.", ld_ponumber), 
                                             (Translation.strx)"Duplicate PO number");
                    // Returning here means no order is built and no stock quantity changes, and
                    // the alert is the whole reply.
                    return;
                }
            }
            ao.PurchaseOrder po = ao.ObjectMap.ActiveMap.PurchaseOrder;
            po.AccountGUID = this.State.SessionInformation.AccountGUID;
            po.PONumber = ld_ponumber;
            po.VendorName = ld_vendorname;
            po.OrderDate = base.PageState.SessionInformation.GetLocalDateTime.ToShortDateString();

            Hashtable hOrders = new Hashtable();
            // Items arrive as comma-separated entries of item number and quantity split by a tab,
            // e.g. "A100\t2,B200\t5"; for a repeated item number only the first quantity is kept,
            // and an entry without a tab throws when values[1] is read.
            foreach (string itempair in ld_items.Split(new char[] { ',' }))
            {
                string[] values = itempair.Split(new char[] { '\t' });
                if (!hOrders.ContainsKey(values[0].Trim()))
                    hOrders.Add(values[0].Trim(), values[1].Trim());
            }

            // Every stock item whose on-order quantity is raised is gathered here, so all of them
            // are saved in one call at the end.
            PaintObject.StockItemList stockItemList = PaintObject.ObjectMap.ActiveMap.ListStockItem;

            foreach (string itemnumber in hOrders.Keys)
            {
                PaintObject.StockItemList stocklist = m_Manager.FillStockItems(this.PageState.SessionInformation.AccountGUID, "", "", "", "", itemnumber, "");
                // When several records share one item number, only the first is kept, so each item
                // number's quantity is applied once.
                if (stocklist.Count > 1) //remove duplicated records if any
                {
                    PaintObject.StockItem item = stocklist[0];
                    stocklist.Clear();
                    stocklist.Add(item);
                }
                if (stocklist.Count > 0)
                {
                    foreach (PaintObject.StockItem item in stocklist)
                    {
                        double qty;
                        // The quantity is looked up by the stock record's trimmed marketing
                        // number; a non-numeric quantity skips that item, leaving no line item and
                        // no stock change.
                        if (double.TryParse(hOrders[item.MarketingItemNumber.Trim()].ToString(), out qty))
                        {
                            ao.POLineItem lineitem = ao.ObjectMap.ActiveMap.POLineItem;
                            ((PaintObject.StockItem) lineitem.StockItem).Clone(item);
                            lineitem.OrderQuantity = qty;
                            po.LineItems.Add(lineitem);
                            // The stock record itself carries the new on-order total, e.g. 3
                            // already on order plus 2 ordered gives 5.
                            item.OnOrderQuantity += qty;
                            stockItemList.Add(item);
                        }
                    }
                }
            }
            // Only a non-blank PO number saves the order and has the report builder produce it
            // before the grid refresh; otherwise the script only refreshes the purchasing grid and
            // closes the dialog.
            if (ld_ponumber.Trim() != "" && ld_ponumber.Trim().Length > 0)
            {
                _td.Text = "var o = new Object();o.CurrentReport = 'PurchaseOrder';o.PONumber = '" + ld_ponumber +
                           "';eval(HTTP.postObjectImmediate('reportbuilder.cli', o));window.external.ExecuteScriptOnTopLevelWindow('RefreshPurchasingGrid', 'ok');CloseDialog();";
                m_Manager.SavePurchaseOrders((ao.PurchaseOrderList) po);
            }
            else
            {
                _td.Text = "window.external.ExecuteScriptOnTopLevelWindow('RefreshPurchasingGrid', 'ok');CloseDialog();";
            }

            // Stock changes are saved even when no order was saved, as long as at least one
            // quantity parsed.
            if (stockItemList.Count > 0)
            {
                m_Manager.SaveStockItems(this.State.SessionInformation.AccountGUID, stockItemList);
            }

        }
         
        public XHTML.IDocument Render()
        {
            return this._td;
        }
    }
}
