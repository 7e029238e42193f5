/*
 * Makes one stock item the open stocking unit for a product and saves the product's stock items
 * for the session account. A first request with checkcurrentqty true stops early when the chosen
 * selected item still shows more than 20 open. Render then returns a script that asks the user to
 * confirm and reposts with CheckCurrentQty false. Otherwise every current stocking unit is closed
 * and the chosen item is opened, either as a fresh container or as the existing one, and Render
 * returns a script that refreshes the grid.
 */
using System;
using System.Text;
using AppObject;
using XHTML;
using PaintObject;
using Conversion;
using Translation;

namespace MixLogic.Ajax
{
    class UpdateStockingUnit : AppPage, IUIPage
    {
        /// <summary>
        /// Set by Load when confirmation is needed; switches Render between the confirm script and
        /// the refresh script.
        /// </summary>
        bool _requestConfirm = false;
        //ok, just so I have access to basevars from inside the function
        protected string ld_brandname { get { return this["brandname"]; } }
        protected string ld_productcategory { get { return this["productcategory"]; } }
        protected string ld_productline { get { return this["productline"]; } }
        protected string ld_productid { get { return this["productid"]; } }
        protected string ld_stockingunit { get { return this["stockingunit"]; } }
        protected string ld_sessionid { get { return this["sessionid"]; } }
        protected string ld_workstationid { get { return this["workstationid"]; } }

        protected bool ld_checkcurrentqty { get { return this["checkcurrentqty"] == "true"; } }
        protected string ld_howtoopencan { get { return this["howtoopencan"]; } }

        protected override void Load() {
            base.Load();

            //This is the equivalent to calling ApplicationManagement.ManagerFactory.GetManager(); which returns the UserData object
            IUserData manager = ApplicationManagement.ManagerFactory.GetManager();
            MixLogicData.ColorData countrydata = MixLogicData.ColorData.GetPaintData("1");

            StockItemList objstockItemList = manager.FillAllStockItems(State.SessionInformation.AccountGUID, "", "", "", ld_productid, "");

            if (ld_checkcurrentqty) {
                foreach (StockItem objStock in objstockItemList) {
                    // Example: an open quantity of 25 sets the flag and returns before anything is
                    // changed or saved, while 20 or less falls through.
                    if (objStock.IsSelected && objStock.MarketingItemNumber == ld_stockingunit && objStock.OpenQuantity > 20) {
                        _requestConfirm = true;
                        return;
                    }
                }
            }

            /**we need to clse the stocking unit that current opened**/
            foreach (StockItem objstd in objstockItemList) {
                // Every current stocking unit is closed and its open quantity zeroed, including
                // the chosen item if it was already the stocking unit.
                if (objstd.IsStockingUnit) {
                    objstd.IsStockingUnit = false;
                    objstd.OpenQuantity = 0;
                }
            }

            // Any value other than openexisting, compared after lowering case, opens a new
            // container at 100 and uses one from stock. openexisting only marks the item and keeps
            // its open quantity, which is 0 if the item was just closed above.
            if (ld_howtoopencan.ToLower() != "openexisting") {
                foreach (StockItem objStock in objstockItemList) {
                    if (objStock.IsSelected && objStock.MarketingItemNumber == ld_stockingunit) {
                        objStock.IsStockingUnit = true;
                        objStock.OpenQuantity = 100;
                        //when use has ordered more than one, simulates that an empty container got handed in.                        
                        int quantityonhand = int.Parse(objStock.QuantityOnHand = objStock.QuantityOnHand == "" ? "0" : objStock.QuantityOnHand);
                        quantityonhand--;
                        if (quantityonhand < 0) {
                            quantityonhand = 0;
                        }
                        objStock.QuantityOnHand = quantityonhand.ToString();
                    }
                }
            }
            else {
                foreach (StockItem objStock in objstockItemList) {
                    if (objStock.IsSelected && objStock.MarketingItemNumber == ld_stockingunit) {
                        objStock.IsStockingUnit = true;
                    }
                }
            }

            // The whole product list is saved, so closing the previous stocking units is written
            // together with the new one.
            if (objstockItemList.Count > 0) {
                manager.SaveStockItems(State.SessionInformation.AccountGUID, objstockItemList);
            }
        }


        public IDocument Render()
        {
            TextDocument doc = new TextDocument();
            if (_requestConfirm)
            {
                StringBuilder js = new StringBuilder();
                //javascript to launch request to clear the current open container.
                js.Append("if (DoStandardConfirm('The amount on record for the current open container will be set to 0.', 'Reset Open Quantity'))");
                js.Append("{");
                js.Append("var o = new Object();");
                js.Append("o.BrandName = '" + JsEscape(ld_brandname) + "';");
                js.Append("o.ProductCategory = '" + JsEscape(ld_productcategory) + "';");
                js.Append("o.ProductLine = '" + JsEscape(ld_productline) + "';");
                js.Append("o.ProductID = '" + JsEscape(ld_productid) + "';");
                js.Append("o.StockingUnit = '" + JsEscape(ld_stockingunit) + "';");
                js.Append("o.CheckCurrentQty = 'false';");
                js.Append("eval(HTTP.postObjectImmediate('updatestockingunit.cli', o));");
                js.Append("}");
                doc.Text = js.ToString();
            }
            else
            {
                //execute a refresh on the list
                doc.Text = "window.external.ExecuteScriptOnTopLevelWindow('RefreshGrid', 'ok');";
            }
            return doc;
        }

        /// <summary>
        /// Returns the value ready to sit inside a single-quoted JavaScript string, with null
        /// becoming empty. Backslashes are doubled first so the backslashes added for quotes and
        /// line breaks are not doubled again: a'b becomes a\'b.
        /// </summary>
        private static string JsEscape(string value)
        {
            if (value == null)
            {
                return string.Empty;
            }
            return value.Replace("\\", "\\\\").Replace("'", "\\'").Replace("\r", "\\r").Replace("\n", "\\n");
        }

    }
}
