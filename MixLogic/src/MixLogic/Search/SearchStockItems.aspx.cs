/*
 * Returns a brand's stock items as a JavaScript StockItems array sorted by brand number, product
 * family and name. Load picks one of two queries depending on the product category value. Render
 * sorts the list before writing one script object per item.
 */
using System;
using System.Linq;
using System.Text;
using AppObject;
using ApplicationManagement;
using PaintObject;
using BaseObject;
using UniversalObject;
using XHTML;
using MixLogicData;


namespace MixLogic.Search
{
    internal partial class SearchStockItems : AppObject.AppPage, AppObject.IUIPage
    {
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

        private StockItemList _lstStockItems = PaintObject.ObjectMap.ActiveMap.ListStockItem;


        protected override void Load()
        {
            base.Load();

            MixLogicData.ColorData.GetPaintData("1");

            IUserData mgr = ManagerFactory.GetManager();
            // When the category is "allselected" (compared ignoring case), the category filter is
            // dropped and only the brand's items flagged IsSelected are kept.
            if (string.Compare(this.ld_productcategory, "allselected", true) == 0)
            {
                PaintObject.StockItemList lst = mgr.FillAllStockItems(this.State.SessionInformation.AccountGUID, "", "", this.ld_brandname, "", "");
                // keep only the selected items
                PaintObject.StockItemList stock = PaintObject.ObjectMap.ActiveMap.ListStockItem;
                foreach (PaintObject.StockItem item in lst)
                {
                    if (item.IsSelected)
                    {
                        stock.Add(item);
                    }
                }
                this._lstStockItems = stock;
            }
            else
            {
                // Any other category value, including empty, is passed through unchanged as the
                // category filter.
                this._lstStockItems = mgr.FillAllStockItems(this.State.SessionInformation.AccountGUID, "", this.ld_productcategory, this.ld_brandname, "", "");
            }
        }


        public IDocument Render()
        {
            XHTML.TextDocument doc = new XHTML.TextDocument();
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            // Sorting is done in place on every Render call, so after Render the field no longer
            // holds Load's order.
            this._lstStockItems.Sort(new StockItemList.StockItemSorter("BrandNumber,ProductFamilyDescription,Name"));
            sb.Append("var StockItems = new Array();\r\n");
            foreach (PaintObject.StockItem item in this._lstStockItems)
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
