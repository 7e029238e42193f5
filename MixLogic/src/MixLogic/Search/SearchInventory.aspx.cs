/*
 * Builds a JavaScript inventory list for a brand, a product category and an optional product line.
 * Load merges the account's stock items from the site database with the items the color data
 * returns for the brand and category. It then narrows the result to the chosen product family and
 * replaces empty on-hand quantities with "0". Render writes each remaining item as a script object
 * pushed onto an Inventory array, so Load must run before Render.
 */
using System;
using System.Linq;
using System.Text;
using AppObject;
using ApplicationManagement;
using PaintObject;
using BaseObject;
using XHTML;
using UniversalObject;
using Base=BaseObject;
using MixLogicData;

namespace MixLogic.Search
{
    internal partial class SearchInventory : AppObject.AppPage, AppObject.IUIPage
    {
        /// <summary>
        /// Request value for the brand; both stock sources in Load are queried with it.
        /// </summary>
        protected string ld_brandname
        {
            get
            {
                return this["brandname"];
            }
        }

        protected string ld_productcategory
        {
            get
            {
                return this["productcategory"];
            }
        }

        protected string ld_productline
        {
            get
            {
                return this["productline"];
            }
        }

        /// <summary>
        /// Receives the matching items only when a product line filter is active; otherwise Load
        /// replaces it with the merged list.
        /// </summary>
        private StockItemList _lstInventory = PaintObject.ObjectMap.ActiveMap.ListStockItem;

        protected override void Load()
        {
            base.Load();
            IUserData mgr = ManagerFactory.GetManager();
            ColorData cData = MixLogicData.ColorData.GetPaintData("1");

            // We are searching for inventory in all-mode. This means we should get the inventory by
            // brand + productline.
            // Why productline? Because we need to show the docfood isn't in our inventory!

            // first checking the sitedatabase.
            PaintObject.StockItemList mylist = mgr.FillAllStockItems(this.State.SessionInformation.AccountGUID, "", this.ld_productcategory, this.ld_brandname, "", "");
            // adding the items in the colordb where there was a doc food!
            mylist.AddUniqueRange(cData.GetStockItems(this.ld_brandname, this.ld_productcategory), this.ld_productline == "" || this.ld_productline == "Select");
            // Let's filter the productfamily now!....

            if (this.ld_productline != "Select" && !string.IsNullOrEmpty(this.ld_productline))
            {
                // Keeps items whose ProductFamilyDescription equals the product line exactly; an
                // empty value or "Select" means no line was chosen and takes the else branch.
                foreach (StockItem item in mylist)
                {
                    if (item.ProductFamilyDescription == this.ld_productline)
                    {
                        this._lstInventory.Add(item);
                    }
                }
            }
            else
            {
                this._lstInventory = mylist;
            }

            // Qty on Hand should never be empty
            foreach (PaintObject.StockItem item in this._lstInventory)
            {
                // Example: an item with QuantityOnHand "" is sent as "0", while "12" is left as it
                // is.
                item.QuantityOnHand = item.QuantityOnHand != "" ? item.QuantityOnHand : "0";
            }
        }

 
        public IDocument Render()
        {
            XHTML.TextDocument doc = new XHTML.TextDocument();
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            sb.Append("var Inventory = new Array();\r\n");
            // Each item becomes its own "var s" block; JavaScript allows the redeclaration, so
            // every push adds a new object. A new GUID is generated per item on every call, so
            // StateGuid values differ between renders, and a form feed follows each item.
            foreach (PaintObject.StockItem item in this._lstInventory)
            {
                string guid = System.Guid.NewGuid().ToString();
                sb.Append("var s = new Object();\r\n");
                sb.Append(item.JavaScriptInit("s"));
                sb.Append("s.StateGuid = '" + guid + "';");
                sb.Append("Inventory.push(s);\r\n");
                sb.Append("\f");
            }
            doc.Text = sb.ToString();
            return doc;
        }
    }
}
