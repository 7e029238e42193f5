/*
 * Saves the account's stock item prices and selections for one brand, either for all categories or
 * for one product category. Load fetches the account's stored stock items for that scope and
 * parses posted entries of item number, own price and selected flag. It applies each entry to the
 * item with the matching marketing number and saves the whole fetched list in one call.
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

using MixLogicData;

namespace MixLogic.Ajax
{
    internal class SaveStockItems : AppObject.AppPage, AppObject.IUIPage
    {
         protected string ld_items
        {
            get { return this["items"]; }
        }
        protected string ld_brandname
        {
            get { return this["brandname"]; }
        }
         protected string ld_productcategory
        {
            get { return this["productcategory"]; }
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
            ColorData pd = ColorData.GetPaintData("1");
            PaintObject.StockItemList orderedList;

            // The category "allselected", in any letter case, means no category filter is passed.
            if (string.Compare(ld_productcategory, "allselected",true) == 0)
            {
                orderedList = pd.GetStockItems(ld_brandname, "");
                orderedList = m_Manager.FillAllStockItems(this.State.SessionInformation.AccountGUID, "", "", ld_brandname, "", "");
            }
            else
            {
                orderedList = pd.GetStockItems(ld_brandname, ld_productcategory); 
                orderedList = m_Manager.FillAllStockItems(this.State.SessionInformation.AccountGUID, "", ld_productcategory, ld_brandname, "", "");
            }

            Hashtable hOrders = new Hashtable();
            Hashtable hSelected = new Hashtable();
            // Each comma-separated entry holds three tab-separated values, item number, price and
            // selected flag, e.g. "A100\t12.50\ttrue"; an entry with fewer parts throws when
            // values[1] or values[2] is read.
            foreach (string itempair in ld_items.Split(new char[] { ',' }))
            {
                string[] values = itempair.Split(new char[] { '\t' });
                if (!hOrders.ContainsKey(values[0].Trim()))
                    hOrders.Add(values[0].Trim(), values[1].Trim());
                if (!hSelected.ContainsKey(values[0].Trim()))
                    hSelected.Add(values[0].Trim(), values[2].Trim());
            }
            foreach (PaintObject.StockItem item in orderedList)
            {
                // Items without a posted entry keep their stored price and selection; double.Parse
                // throws on an empty or non-numeric price, which stops the save.
                if (hOrders.ContainsKey(item.MarketingItemNumber.Trim()))
                    item.OwnPrice = double.Parse(hOrders[item.MarketingItemNumber.Trim()].ToString());
                if (hSelected.ContainsKey(item.MarketingItemNumber.Trim()))
                    item.IsSelected = Convert.ToBoolean(hSelected[item.MarketingItemNumber.Trim()]);
            }
            foreach (PaintObject.StockItem item in orderedList)
            {
                if (item.IsSelected)
                {
                    // For selected items, negative quantities are raised to 0, e.g. -2 becomes 0,
                    // while positive values are kept.
                    item.DesiredQuantity = item.DesiredQuantity > 0 ? item.DesiredQuantity : 0;
                    item.OnOrderQuantity = item.OnOrderQuantity > 0 ? item.OnOrderQuantity : 0;
                    item.OpenQuantity = item.OpenQuantity > 0 ? item.OpenQuantity : 0;
                    item.QuantityOnHand = item.QuantityOnHand != "0" ? item.QuantityOnHand : "0";
                }
            }
            // The whole fetched list is saved, unselected and unchanged items included.
            m_Manager.SaveStockItems(this.State.SessionInformation.AccountGUID, orderedList);
        }

        public XHTML.IDocument Render()
        {
            return new XHTML.TextDocument { Text = "ok"};
        }
    }
}
