/*
 * Lists stock items that have quantity on order as a JavaScript OrderedItems array. Load reads the
 * account's inventory items and, for each one with a positive on-order quantity, looks up the
 * first stock item with the same marketing item number. It then keeps those stock items that are
 * selected, still on order and not already collected. Render writes each kept item as a script
 * object.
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
    internal partial class SearchOrderedStockItems : AppObject.AppPage, AppObject.IUIPage
    {
        protected string ld_brandname
        {
            get
            {
                return this["brandname"];
            }
        }

        /// <summary>
        /// Filled only in Load; readonly, so Render reads the same list instance Load built.
        /// </summary>
        private readonly List<StockItem> _lstItems = new List<StockItem>();


        protected override void Load()
        {
            base.Load();

            IUserData mgr = ManagerFactory.GetManager();
            InventoryItemList invlist = mgr.FillInventoryItems(this.State.SessionInformation.AccountGUID, "", true, false, false, false, false, false);

            StockItemList mylist = PaintObject.ObjectMap.ActiveMap.ListStockItem;
            // Now lets find the stockitems that have on order ...
            // we want to avoid caching issues... so get the list over the db again 
            foreach (InventoryItem item in invlist)
            {
                // Inventory items with zero or negative on-order quantity are skipped without a
                // stock lookup.
                if (item.OnOrderQuantity > 0)
                {
                    // A fresh query per item; only the first match is used, and an item with no
                    // match adds nothing.
                    List<StockItem> lst = mgr.FillStockItems(this.PageState.SessionInformation.AccountGUID, "", "", "", "", item.MarketingItemNumber, "");
                    if (lst.Count > 0)
                    {
                        mylist.Add(lst[0]);
                    }
                }
            }

            foreach (StockItem item in mylist)
            {
                try
                {
                    // IsSelected and OnOrderQuantity are checked on the stock item itself;
                    // Contains, which relies on StockItem's equality, stops the same item being
                    // added twice.
                    if (item.IsSelected && (item.OnOrderQuantity > 0) && !this._lstItems.Contains(item))
                    {
                        this._lstItems.Add(item);
                    }
                }
                catch (Exception)
                {

                }
            }
        }


        public IDocument Render()
        {
            XHTML.TextDocument doc = new XHTML.TextDocument();
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            sb.Append("var OrderedItems = new Array();\r\n");
            // Output uses the same per-item pattern as the other search pages, with a new
            // StateGuid on every render.
            foreach (PaintObject.StockItem item in this._lstItems)
            {
                string guid = System.Guid.NewGuid().ToString();
                sb.Append("var s = new Object();\r\n");
                sb.Append(item.JavaScriptInit("s"));
                sb.Append("s.StateGuid = '" + guid + "';");
                sb.Append("OrderedItems.push(s);\r\n");
                sb.Append("\f");
            }
            doc.Text = sb.ToString();
            return doc;
        }
    }
}
