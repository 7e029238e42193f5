/*
 * Builds the suggestion list for one favourite search box, limited to product ratios that belong
 * to the session's brand. Load collects product numbers from the families of the brand stored in
 * session state, then fetches the account's favourite ratios filtered by category and favourite
 * number. It keeps each non-colour ratio whose ingredient number's first three characters start
 * one of those product numbers. The kept ratios are counted per value of the column chosen by the
 * search box, sorted as text, and written as a script that declares theList, SearchBoxID and
 * SearchValue.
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
    /// <summary>
    /// Answers a favourite search box for product (non-colour) ratios of the session's brand.
    /// </summary>
    internal class ProductFavoriteRatio : AppPage, IUIPage
    {
        #region Private Methods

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
            // Reads "productcategory", not "productline", and it is passed to the category slot of
            // the fill call.
            get { return base["productcategory"]; }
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
            // If no brand's name equals the session's brand string, this list stays empty, every
            // ratio fails the prefix test, and the output is an empty theList.
            List<string> ProductNrs = new List<string>();
            foreach (Brand b in cd.Brands())
            {
                if (b.Name == BrandCode)
                {
                    foreach (Family f in b.Families)
                    {
                        if (!ProductNrs.Contains(f.Name))
                        {
                            ProductNrs.Add(f.ProductNumber);
                        }
                    }
                    // Only the first brand with a matching name contributes product numbers.
                    break;
                }
            }

            string searchBox = this["SearchBox"];
            string searchvalue = this["SearchValue"];
            string favoritenumber = ld_favoritenumber;
            string productline = ld_productline;
            string column = "";
            // Only these two boxes set the column; others leave it empty.
            switch (searchBox.ToLower())
            {
                case "productcategory":
                    column = "Ratio.ProductCategory";
                    break;
                case "favoritenumber":
                    column = "Number";
                    break;
            }
            // Apart from the category and the favourite number, every filter slot of the fill call
            // is passed as an empty string.
            FavoriteRatioList fl = manager.geFillFavoriteRatios(PageState.SessionInformation.AccountGUID, "", "", productline, "", "", favoritenumber);
            // Create list of favorite numbers for query

            Dictionary<string, int> numberList = new Dictionary<string, int>();
            foreach (caldafen.FavoriteRatio favoriteRatio in fl)
            {
                // Colour ratios are skipped; they belong to the FavoriteRatio page.
                if (!favoriteRatio.Ratio.IsColorRatio)
                {
                    bool hasProduct = false;
                    foreach (string prodnr in ProductNrs)
                    {
                        // Ingredient numbers shorter than three characters never match any
                        // product.
                        if (favoriteRatio.Ratio.ProductIngredient.IngredientNr.Length >= 3)
                        {
                            // Example: ingredient number "ABC123" gives the prefix "ABC". It
                            // matches product number "ABCX", because IndexOf returns 0, but not
                            // "XABC". The first match ends the scan over product numbers.
                            string g = favoriteRatio.Ratio.ProductIngredient.IngredientNr.Substring(0, 3);
                            // This is for sublines.
                            // It checks if any of the current Brand's ProductNumbers starts with the first three character that are in the formula.
                            if (prodnr.IndexOf(g) == 0)
                            {
                                hasProduct = true;
                                break;
                            }
                        }
                    }
                    if (hasProduct)
                    {
                        // The indexer reads the field named by column, such as
                        // "Ratio.ProductCategory". Two kept ratios in the same category give one
                        // key with a count of 2.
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
            }
            System.Collections.ArrayList ar = new System.Collections.ArrayList();
            foreach (string s in numberList.Keys)
            {
                ar.Add(s);
            }
            // Sorting is text order, so "10" sorts before "9".
            ar.Sort();
            StringBuilder ColorListSB = new StringBuilder();
            ColorListSB.Append("var theList = [");
            for (int i = 0; i < ar.Count; i++)
            {
                if (i > 0)
                {
                    ColorListSB.Append(",");
                }
                // Each entry is "value~count". Only the value is escaped with JString, and the
                // count is appended as a plain int.
                ColorListSB.Append("'" + (JString)ar[i].ToString() + "~" + numberList[ar[i].ToString()] + "'");
            }
            ColorListSB.Append("];");
            ColorListSB.Append("var SearchBoxID = '" + (JString)ld_searchbox + "';");
            ColorListSB.Append("var SearchValue = '" + (JString)ld_searchvalue + "';");
            this._text = ColorListSB.ToString();
        }

        /// <summary>
        /// Output built by Load for Render. It stays empty until Load runs.
        /// </summary>
        private string _text = "";

        #endregion

        #region IUIPage Members

        /// <summary>
        /// Returns the stored script text unchanged as a plain text document.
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
