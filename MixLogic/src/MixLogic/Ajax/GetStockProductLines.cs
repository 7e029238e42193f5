/*
 * Loads stock items for the brand and product category named in the request, then replies with a
 * JavaScript snippet that fills an array named Productlines with each distinct product family
 * description. Load must run before Render, because Render only reads the list that Load builds. A
 * category of allselected, in any letter case, is passed to the stock lookup as an empty string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using AppObject;
using ApplicationManagement;
using PaintObject;
using System.Data.SqlClient;
using MixLogicData;
using XHTML;
using XHTML.Scripts;


namespace MixLogic.Ajax
{
    class GetStockProductLines : AppPage, IUIPage
    {
      
        List<StockItem> _lstStockItems = new List<StockItem>();
      
        private readonly List<string> _lstProductLines = new List<string>();

        protected string ld_brandname
        {
            get { return this["brandname"]; }
        }

        protected string ld_productcategory
        {
            get { return this["productcategory"]; }
        }

        protected override void Load()
        {
            base.Load();

            //get the stock items
            ColorData cd = MixLogicData.ColorData.GetPaintData("1");
            // A case-insensitive match on allselected turns the category filter into an empty
            // string; any other value, including an empty one, is passed through unchanged.
            _lstStockItems = cd.GetStockItems(ld_brandname, String.Compare(ld_productcategory, "allselected", true) == 0 ? "" : ld_productcategory);


            //handle empty on-hand
            foreach (StockItem stockItem in _lstStockItems)
            {
                // Blank on-hand quantities are rewritten to 0 in place on the loaded items.
                if (stockItem.QuantityOnHand == "")
                {
                    stockItem.QuantityOnHand = "0";
                }


                // The list drops duplicates and keeps the order in which families are first seen;
                // for example, families A, B, A yield A, B.
                if (_lstProductLines.Contains(stockItem.ProductFamilyDescription) == false)
                {
                    _lstProductLines.Add(stockItem.ProductFamilyDescription);
                }

            }
        }

        public XHTML.IDocument Render()
        {
            TextDocument doc = new TextDocument();
            StringBuilder sb = new StringBuilder();
            
            sb.Append("var Productlines = new Array();\r\n");
            foreach (string pl in _lstProductLines)
            {
                // Each description is JavaScript-string encoded, so quotes or backslashes in a
                // name stay inside the single-quoted literal.
                sb.Append("Productlines.push('" + System.Web.HttpUtility.JavaScriptStringEncode(pl) + "');\r\n");
            }


            doc.Text = sb.ToString();
            return doc;
        }
    }
}
