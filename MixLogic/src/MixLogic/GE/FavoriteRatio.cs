/*
 * Builds a JavaScript snippet that lists the values of one column of the account's favorite
 * ratios, with how often each value occurs. Load gathers the product numbers of the brand kept in
 * session state. It then fetches the account's favorite ratios, filtered by product line and
 * favorite number. It keeps only color ratios of that brand and counts each distinct value of the
 * column that the SearchBox parameter selects. The sorted result is stored in _text, which Render
 * returns, so Load must run before Render.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using PaintObject;
using MixLogicData;
using caldafen;
using System.Data.SqlClient;
using AppObject;
using js;

namespace MixLogic.GE
{
    internal class FavoriteRatio : AppPage, IUIPage
    {
        #region Private Methods

        /// <summary>
        /// Each ld_ property returns the request value stored under its lowercase key through the
        /// base indexer. Load uses favoritenumber and productline as query filters, and searchbox
        /// and searchvalue are echoed back into the script.
        /// </summary>
        protected string ld_favoritenumber
        {
            get { return base["favoritenumber"]; }
        }

        protected string ld_searchvalue
        {
            get { return base["searchvalue"]; }
        }

        protected string ld_productline
        {
            get { return base["productline"]; }
        }

        protected string ld_brand
        {
            get { return base["brand"]; }
        }

        protected string ld_searchbox
        {
            get { return base["searchbox"]; }
        }

        protected string ld_sessionid
        {
            get { return base["sessionid"]; }
        }

        protected string ld_workstationid
        {
            get { return base["workstationid"]; }
        }

        protected override void Load()
        {

            base.Load();
            IUserData manager = ApplicationManagement.ManagerFactory.GetManager();
            MixLogicData.ColorData cd = MixLogicData.ColorData.GetPaintData("1");
            // Get the ProductNrs for the selected Brand
            string BrandCode = GetStateObject(PageState.SessionInformation.SessionGUID + "_Brand") as string;
            List<string> ProductNrs = new List<string>();
            // Only the first brand whose Name equals the session's brand code is used, and the
            // break stops the scan there. If no brand matches, ProductNrs stays empty, so every
            // ratio is filtered out below and theList comes out empty.
            foreach (Brand b in cd.Brands())
            {
                if (b.Name == BrandCode)
                {
                    foreach (Family f in b.Families)
                    {
                        // Several families can share a product number, so each number is added
                        // once.
                        if (!ProductNrs.Contains(f.ProductNumber))
                        {
                            ProductNrs.Add(f.ProductNumber);
                        }
                    }
                    break;
                }
            }

            string searchBox = this["SearchBox"];
            string searchvalue = this["SearchValue"];
            string favoritenumber = ld_favoritenumber;
            string productline = ld_productline;
            string column = "";
            // Matching is case-insensitive through ToLower. Only "productline" and
            // "favoritenumber" pick a column, and any other SearchBox leaves column as an empty
            // string.
            switch (searchBox.ToLower())
            {
                case "productline":
                    column = "Ratio.ProductName";
                    break;
                case "favoritenumber":
                    column = "Number";
                    break;
            }
            // The account GUID and the product line and favorite number filters go to the manager,
            // and empty strings are passed in the other filter positions.
            FavoriteRatioList fl = manager.geFillFavoriteRatios(PageState.SessionInformation.AccountGUID, "", "", "", productline, "", favoritenumber);
            // Create list of favorite numbers for query

            Dictionary<string, int> numberList = new Dictionary<string, int>();
            foreach (caldafen.FavoriteRatio favoriteRatio in fl)
            {
                // Counts how many kept ratios share each column value. For example, Number values
                // A12, A12 and B3 give {A12: 2, B3: 1}.
                if (favoriteRatio.Ratio.IsColorRatio && ProductNrs.Contains(favoriteRatio.Ratio.ProductNr))
                {
                    string number = favoriteRatio[column].ToString();
                    if (!numberList.ContainsKey(number))
                    {
                        numberList.Add(number, 1);
                    }
                    else
                    {
                        numberList[number]++;
                    }
                }
            }
            System.Collections.ArrayList ar = new System.Collections.ArrayList();
            foreach (string s in numberList.Keys)
            {
                ar.Add(s);
            }
            // ArrayList.Sort uses the default string comparer, so the values are listed in string
            // order rather than numeric order.
            ar.Sort();
            StringBuilder ColorListSB = new StringBuilder();
            ColorListSB.Append("var theList = [");
            for (int i = 0; i < ar.Count; i++)
            {
                if (i > 0)
                {
                    ColorListSB.Append(",");
                }
                // Each entry has the form 'value~count', where only the value goes through the
                // JString cast. The example above yields var theList = ['A12~2','B3~1'];
                ColorListSB.Append("'" + (JString)ar[i].ToString() + "~" + numberList[ar[i].ToString()] + "'");
            }
            ColorListSB.Append("];");
            // The search box id and search value are sent back so the page script can tell which
            // field the list belongs to.
            ColorListSB.Append("var SearchBoxID = '" + (JString)ld_searchbox + "';");
            ColorListSB.Append("var SearchValue = '" + (JString)ld_searchvalue + "';");
            this._text = ColorListSB.ToString();
        }

        private string _text = "";

        #endregion

        #region IUIPage Members

        /// <summary>
        /// Wraps the text built by Load in a TextDocument without further processing. If Load has
        /// not run, the text is empty.
        /// </summary>
        public XHTML.IDocument Render()
        {
            return new XHTML.TextDocument()
            {
                Text = this._text
            };
        }

        #endregion
    }
}
