/*
 * Sets the on-order quantity of one stock item for the session's account and answers "ok". The
 * brand's whole catalog, with no category or line filter, is merged into the account's saved stock
 * items by marketing item number. The matching selected item is then updated and saved.
 */
using System;
using AppObject;
using XHTML;
using PaintObject;
using Translation;
namespace MixLogic.Ajax
{
    class UpdateOrderQuantity : AppPage, IUIPage
    {
        protected string ld_brandname { get { return this["brandname"]; } }
        protected string ld_mitemnumber { get { return this["mitemnumber"]; } }
        protected string ld_orderqty { get { return this["orderqty"]; } }
        protected string ld_sessionid { get { return this["sessionid"]; } }
        protected string ld_workstationid { get { return this["workstationid"]; } }
        protected override void Load()
        {
                   
            base.Load();

            //This is the equivalent to calling ApplicationManagement.ManagerFactory.GetManager(); which returns the UserData object
            IUserData manager = ApplicationManagement.ManagerFactory.GetManager();
            

            StockItemList objAllPaintStockItems = MixLogicData.ColorData.GetPaintData("1").GetStockItems(ld_brandname, "");
            StockItemList objProcessedPaintStockItems = manager.FillAllStockItems(State.SessionInformation.AccountGUID, "");
            // A catalog item is added only when its MarketingItemNumber is absent from the account
            // list; a match sets the flag and skips the item.
            foreach (PaintObject.StockItem si in objAllPaintStockItems)
            {
                bool newstockitem = false;
                foreach (PaintObject.StockItem siprocessed in objProcessedPaintStockItems)
                {
                    //checl if we find a match
                    if (siprocessed.MarketingItemNumber == si.MarketingItemNumber )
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

            StockItemList saveList = PaintObject.ObjectMap.ActiveMap.ListStockItem;
            foreach (PaintObject.StockItem si in objProcessedPaintStockItems)
            {
                //we only save the stock item that modified by the user.
                if (si.IsSelected && si.OnOrderQuantity > 0 && si.MarketingItemNumber.Trim() == ld_mitemnumber.Trim())
                   {
                       si.OnOrderQuantity = double.Parse(ld_orderqty) < 0 ? 0 : double.Parse(ld_orderqty);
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
