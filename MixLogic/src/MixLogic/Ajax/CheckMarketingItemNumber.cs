/*
 * Answers an Ajax request with a JavaScript snippet listing the account's selected stock items
 * whose marketing item number equals the "itemnumber" request value. Load asks the data manager
 * for the account's stock items filtered by that number and keeps only exact, selected matches.
 * Render turns the kept items into script. Load must run before Render, since Render reads only
 * the list that Load fills.
 */
namespace MixLogic.Ajax {
    using System.Collections.Generic;
    using System.Web.UI;
    using AppObject;
    using BaseObject;
    using PaintObject;
    using ao = AppObject;

    class CheckMarketingItemNumber : App.StandardPage, IUIPage {
        /// <summary>
        /// Filled by Load and read by Render. When nothing matches it stays empty, and Render emits
        /// only the empty array declaration.
        /// </summary>
        private readonly List<StockItem> _lstPOItems = new List<StockItem>();
            
        #region Properties
        protected string ld_brandname {
            get {
                return base["brandname"];
            }
        }

        protected string ld_itemnumber {
            get {
                return base["itemnumber"];
            }
        }
        #endregion Properties

        protected override void Load() {
            base.Load();

            // Only the item number is given as a filter; every other text argument is an empty
            // string.
            StockItemList stockitems = ApplicationManagement.ManagerFactory.GetManager().FillStockItems(Account.GUID, "", "", "", "", this.ld_itemnumber, "");

            foreach (StockItem thestock in stockitems) {
                StockItem si = (StockItem)thestock;
                
                // The returned items are checked again: an item is kept only if it is selected and
                // its marketing item number equals the request value exactly, with case-sensitive
                // string equality.
                if (si.IsSelected && (si.MarketingItemNumber == this.ld_itemnumber)) {
                    this._lstPOItems.Add(si);
                }
            }
        }

        public XHTML.IDocument Render() {
            var resdoc = new XHTML.TextDocument();
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            
            sb.Append("var StockItems = new Array();\r\n");

            foreach (StockItem si in this._lstPOItems) {
                // Each item gets a fresh GUID as its StateGuid, so rendering the same item twice
                // gives different values.
                string guid = System.Guid.NewGuid().ToString();
                sb.Append("var s = new Object();\r\n");
                sb.Append(si.JavaScriptInit("s"));
                sb.Append("s.StateGuid = '" + guid + "';");
                sb.Append("StockItems.push(s);\r\n");
                // A form feed follows each item's statements and separates one record from the
                // next in the returned text.
                sb.Append("\f");
            }

            resdoc.Text = sb.ToString();

            return resdoc;
        }

    } //class
} // namespace
