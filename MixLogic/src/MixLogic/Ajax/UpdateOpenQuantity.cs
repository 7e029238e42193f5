/*
 * Sets the open quantity of one stock item for the session's account and answers "ok". Catalog
 * stock items for the brand and category, optionally narrowed to one product line, are merged into
 * the account's saved stock items by marketing item number. The selected item matching the posted
 * mitemnumber is then updated and saved.
 */
using System;
using System.Collections.Generic;
using AppObject;
using XHTML;
using PaintObject;
using Translation;

namespace MixLogic.Ajax
{
    class UpdateOpenQuantity : AppPage, IUIPage
    {
        protected string ld_brandname { get { return this["brandname"]; } }
        protected string ld_productcategory { get { return this["productcategory"]; } }
        protected string ld_productline { get { return this["productline"]; } }
        protected string ld_mitemnumber { get { return this["mitemnumber"]; } }
        protected string ld_openqty { get { return this["openqty"]; } }
        protected string ld_sessionid { get { return this["sessionid"]; } }
        protected string ld_workstationid { get { return this["workstationid"]; } }

        protected override void Load()
        {
            base.Load();
            //This is the equivalent to calling ApplicationManagement.ManagerFactory.GetManager(); which returns the UserData object
            IUserData manager = ApplicationManagement.ManagerFactory.GetManager();
            StockItemList objAllPaintStockItems = MixLogicData.ColorData.GetPaintData("1").GetStockItems(ld_brandname, ld_productcategory);
            List<StockItem> objFilteredPaintStockItems = new List<StockItem>();
            // The literal Select or an empty value means no product line was chosen, so the whole
            // catalog list is used unfiltered.
            if (ld_productline != "Select" && !string.IsNullOrEmpty(ld_productline))
            {
                foreach (StockItem tempitem in objAllPaintStockItems)
                {
                    if (tempitem.ProductFamilyDescription == ld_productline)
                    {
                        objFilteredPaintStockItems.Add(tempitem);
                    }
                }
            }
            else
            {
                objFilteredPaintStockItems = objAllPaintStockItems;
            }

            StockItemList objProcessedPaintStockItems = manager.FillAllStockItems(State.SessionInformation.AccountGUID, "");
            // A catalog item is appended only when no account item has the same
            // MarketingItemNumber; the flag turns true on a match. The account's own records
            // therefore take precedence and are not duplicated.
            foreach (PaintObject.StockItem si in objFilteredPaintStockItems)
            {
                bool newstockitem = false;
                foreach (PaintObject.StockItem siprocessed in objProcessedPaintStockItems)
                {
                    //checl if we find a match
                    if (siprocessed.MarketingItemNumber == si.MarketingItemNumber)
                    {
                        newstockitem = true;
                        break;
                    }
                }
                if (!newstockitem)
                {
                    objProcessedPaintStockItems.Add(si);
                }
            }

            // saveList collects only the items to write back; items merely merged in above are not
            // saved unless they match.
            StockItemList saveList = PaintObject.ObjectMap.ActiveMap.ListStockItem;
            foreach (PaintObject.StockItem si in objProcessedPaintStockItems)
            {
                //we only save the stock item that modified by the user.
                if (si.IsSelected && si.MarketingItemNumber.Trim() == ld_mitemnumber.Trim())
                {
                    // Negative input is clamped: openqty -5 stores 0, while 12.5 stores 12.5. A
                    // value double.Parse cannot read throws before any save.
                    si.OpenQuantity = double.Parse(ld_openqty) < 0 ? 0 : double.Parse(ld_openqty);
                    saveList.Add(si);
                }
            }
            if (saveList.Count > 0)
            {
                manager.SaveStockItems(State.SessionInformation.AccountGUID, saveList);
            }
        }

        public IDocument Render()
        {
            return new TextDocument() { Text = "ok" };
        }
    }
}
