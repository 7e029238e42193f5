/*
 * Records received stock by adding posted quantities to quantity on hand and lowering the on-order
 * amount. Load merges the brand's catalog stock items into the account's stored stock items,
 * adding catalog items whose marketing number is not stored yet. It then parses the posted item
 * number and quantity pairs. Each selected item that has a posted quantity is updated and
 * collected, and the collected items are saved in one call.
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

using ao = PaintObject;
namespace MixLogic.Ajax
{
    internal class SaveReceivedStockItems : AppObject.AppPage, AppObject.IUIPage
    {
        protected string ld_items
        {
            get { return this["items"]; }
        }
        protected string ld_brandname
        {
            get { return this["brandname"]; }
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
            PaintObject.StockItemList orderedList = MixLogicData.ColorData.GetPaintData("1").GetStockItems(ld_brandname, "");
            PaintObject.StockItemList stockList = m_Manager.FillAllStockItems(this.State.SessionInformation.AccountGUID, "");

            // Each catalog item is searched for linearly in the stored list by exact marketing
            // item number; only unmatched catalog items are appended.
            foreach (PaintObject.StockItem o in orderedList)
            {
                bool found = false;
                foreach (PaintObject.StockItem o2 in stockList)
                {
                    if (o2.MarketingItemNumber == o.MarketingItemNumber)
                    {
                        found = true;
                        break;
                    }
                }
                if (!found)
                {
                    stockList.Add(o);
                }
            }

            Hashtable hOrders = new Hashtable();
            // Same format as the purchase order items, e.g. "A100\t3,B200\t1"; the first quantity
            // for a repeated item number wins.
            foreach (string itempair in ld_items.Split(new char[] { ',' }))
            {
                string[] values = itempair.Split(new char[] { '\t' });
                if (!hOrders.ContainsKey(values[0].Trim()))
                    hOrders.Add(values[0].Trim(), values[1].Trim());
            }
            PaintObject.StockItemList itemsave = ao.ObjectMap.ActiveMap.ListStockItem;

            foreach (PaintObject.StockItem item in stockList)
            {
                // Items not flagged IsSelected are left out even when a quantity was posted for
                // them.
                if (item.IsSelected)
                {
                    if (hOrders.ContainsKey(item.MarketingItemNumber.Trim()))
                    {
                        string qty = hOrders[item.MarketingItemNumber.Trim()].ToString();
                        // An empty quantity counts as 0, so the item is still saved with on-hand
                        // and on-order values unchanged.
                        if (qty == "")
                            qty = "0";
                        // An empty on-hand value is first written back as "0", then the sum is
                        // stored as text: on hand "4" plus received "3" gives "7"; int.Parse
                        // throws on non-integer text such as "2.5".
                        item.QuantityOnHand = (int.Parse(item.QuantityOnHand = (item.QuantityOnHand == "" ? "0" : item.QuantityOnHand)) + int.Parse(qty)).ToString();

                        double onorder = double.Parse(item.OnOrderQuantity.ToString());
                        // Received units are taken off the on-order amount: 5 on order with 3
                        // received leaves 2, while 8 received gives -3, which is then raised to 0.
                        onorder -= int.Parse(qty);
                            //when saving sometimes it rises above the original number for items int he inventory file not ordered
                        if (onorder < 0)
                            onorder = 0;
                        item.OnOrderQuantity = double.Parse(onorder.ToString());

                        itemsave.Add(item);
                    }
                }
            }
            if (itemsave.Count > 0)
            {
                m_Manager.SaveStockItems(this.State.SessionInformation.AccountGUID, itemsave);
            }
        }

        public XHTML.IDocument Render()
        {
            return new XHTML.TextDocument{Text = "ok"};
        }
    }
}
