/*
 * Returns the account's open stock as a JavaScript OpenStock array. Load takes all stock items for
 * the session's account from the site database and adds the color data's items for the requested
 * brand and category through AddUniqueRange, passing false. Render then emits one script object
 * per item, each with a newly generated StateGuid.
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
    internal partial class SearchOpenStock : AppObject.AppPage, AppObject.IUIPage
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

        /// <summary>
        /// Replaced in Load by the list FillAllStockItems returns, so Render never iterates this
        /// initial value.
        /// </summary>
        private PaintObject.StockItemList _lstOpenStock = PaintObject.ObjectMap.ActiveMap.ListStockItem;


        protected override void Load()
        {
            base.Load();
            ColorData cData = MixLogicData.ColorData.GetPaintData("1");

            IUserData mgr = ManagerFactory.GetManager();
            // first checking the sitedatabase.
            this._lstOpenStock = mgr.FillAllStockItems(this.State.SessionInformation.AccountGUID, "");

            // adding the items in the colordb where there was a doc food!
            this._lstOpenStock.AddUniqueRange(cData.GetStockItems(this.ld_brandname, this.ld_productcategory),false);

        }


        public IDocument Render()
        {
            XHTML.TextDocument doc = new XHTML.TextDocument();
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            sb.Append("var OpenStock = new Array();\r\n");
            // Same output shape as the other search pages: a "var s" object per item, its
            // StateGuid, a push onto OpenStock and a form feed after each item.
            foreach (PaintObject.StockItem item in this._lstOpenStock)
            {
                string guid = System.Guid.NewGuid().ToString();
                sb.Append("var s = new Object();\r\n");
                sb.Append(item.JavaScriptInit("s"));
                sb.Append("s.StateGuid = '" + guid + "';");
                sb.Append("OpenStock.push(s);\r\n");
                sb.Append("\f");
            }
            doc.Text = sb.ToString();
            return doc;
        }
    }
}
