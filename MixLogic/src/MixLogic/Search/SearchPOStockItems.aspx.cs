/*
 * Collects stock items whose inventory falls short of the desired quantity and renders them as a
 * JavaScript StockItems array. Load walks the inventory items from FillInventoryItems. For each
 * shortfall it fetches stock items by marketing item number and keeps the first one. Render emits
 * one script object per kept item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using AppObject;
using ApplicationManagement;
using PaintObject;
using BaseObject;
using UniversalObject;
using XHTML;
namespace MixLogic.Search
{
    internal partial class SearchPOStockItems : AppObject.AppPage, AppObject.IUIPage
    {
        protected string ld_brandname
        {
            get
            {
                return this["brandname"];
            }
        }

        private readonly List<PaintObject.StockItem> _lstPoItems = new List<PaintObject.StockItem>();


        protected override void Load()
        {
            base.Load();

            IUserData mgr = ManagerFactory.GetManager();
            PaintObject.InventoryItemList lstInvItems = mgr.FillInventoryItems(this.State.SessionInformation.AccountGUID, "", false, true, false, false, false, false);

            // we want to avoid caching issues... so get the list over the db again 
            foreach (PaintObject.InventoryItem item in lstInvItems)
            {
                // Example: desired 10, on order 3, on hand 5 and open 150 give 3 + 5 + 1.5 = 9.5,
                // below 10, so the item is included; with open 250 the sum is 10.5 and it is left
                // out.
                if (item.DesiredQuantity > (item.OnOrderQuantity + item.QuantityOnHand + (item.OpenQuantity / 100.0)))
                {
                    PaintObject.StockItemList lst = mgr.FillStockItems(this.PageState.SessionInformation.AccountGUID, "", "", "", "", item.MarketingItemNumber, "");
                    if (lst.Count > 0)
                    {
                        // No duplicate check is made, so inventory items sharing a marketing item
                        // number each add their first match.
                        this._lstPoItems.Add(lst[0]);
                    }
                }
            }
        }


        public IDocument Render()
        {
            XHTML.TextDocument doc = new XHTML.TextDocument();
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            sb.Append("var StockItems = new Array();\r\n");
            foreach (PaintObject.StockItem item in this._lstPoItems)
            {
                string guid = System.Guid.NewGuid().ToString();
                sb.Append("var s = new Object();\r\n");
                sb.Append(item.JavaScriptInit("s"));
                sb.Append("s.StateGuid = '" + guid + "';");
                sb.Append("StockItems.push(s);\r\n");
                sb.Append("\f");
            }
            doc.Text = sb.ToString();
            return doc;
        }


    }
}
