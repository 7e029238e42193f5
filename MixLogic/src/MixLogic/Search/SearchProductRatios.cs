/*
 * Builds a JavaScript text that fills two arrays, Results and FavoriteRatios, with the account's
 * favorite non-color ratios whose product ingredient number starts with a three-character prefix
 * taken from the session's brand. Load does all the work: it loads the account, works out the
 * brand prefix and the requested category component, refreshes stock data on every favorite ratio
 * through the shared Formula, then filters the ratios and appends script for each match to _sb.
 * Render only wraps the text gathered in _sb, so it must run after Load.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using AppObject;
using BaseObject;
using MixLogicData;
using PaintObject;
using UniversalObject;
using XHTML;
using XHTML.Scripts;
using js;
using ao = caldafen;

#endregion

namespace MixLogic.Search
{
    #region Class

    internal class SearchProductRatios : AppPage, IUIPage
    {
        /// <summary>
        /// Load appends script here and Render returns its text.
        /// </summary>
        readonly ScriptBuilder _sb = new ScriptBuilder();

        /// <summary>
        /// Request values read through the page indexer. An empty favoritenumber or productcategory
        /// turns that filter off in Load.
        /// </summary>
        protected string ld_favoritenumber => this ["favoritenumber"];
        protected string ld_brand => this ["brand"];
        protected string ld_productcategory => this ["productcategory"];
        protected string ld_sessionid => this ["sessionid"];
        protected string ld_workstationid => this ["workstationid"];

        protected override void Load()
        {
            base.Load();

            _sb.Append("var Results = new Array();");
            _sb.Append("var FavoriteRatios = new Array();"); // <-- All the favoriteratios

            var um = ApplicationManagement.ManagerFactory.GetManager();

            // Takes the first account returned for the session's account GUID. Its
            // Settings.PaintItemInventory is read later when stock info is updated.
            var acct = (ao.Account) um.FillAccounts(string.Empty, PageState.SessionInformation.AccountGUID, string.Empty, string.Empty) [0];
            um.AddAllReferences(acct);

            string favoriteNumber = ld_favoritenumber;
            string productCategory = ld_productcategory;

            // The brand comes from page state stored under the session GUID plus "_Brand", not
            // from the brand request value.
            string brand = GetStateObject(this.PageState.SessionInformation.SessionGUID + "_Brand") as string;
            string fenbelixBrand = string.Empty;
            ColorData cd = ColorData.GetPaintData("1");

            // The first brand whose name matches and that has at least one family supplies the
            // prefix: the first three characters of its first family's product number, so "ABC123"
            // gives "ABC". If no brand matches, the prefix stays empty, and because IndexOf("")
            // returns 0, every ingredient number passes the prefix test below.
            foreach(Brand b in cd.Brands())
            {
                if(this.strcmp(b.Name, brand) && b.Families.Count > 0)
                {
                    fenbelixBrand = b.Families [0].ProductNumber.Substring(0, 3);
                    break;
                }
            }

            BrandRatioAComponentList bratio = cd.ProductCategories();

            RatioAComponent aComponent = null;

            // Looks for the component whose category equals the requested one, ignoring case. The
            // break leaves only the inner loop, so a match in a later brand overwrites an earlier
            // one. aComponent stays null when nothing matches.
            foreach(BrandRatioAComponent item in bratio)
            {
                foreach(RatioAComponent rac in item.AComponents)
                {
                    if(rac.Category.ToLower() == ld_productcategory.ToLower())
                    {
                        aComponent = rac;
                        break;
                    }
                }
            }

            var ratios = um.FillFavoriteRatios(this.State.SessionInformation.AccountGUID, "");
            PaintObject.Formula formula = PaintObject.ObjectMap.ActiveMap.Formula;

            // Distinct product ids of each favorite's product ingredient and of all its
            // ingredients, so that stock items are fetched in one call.
            var productsUsed = new List<string>();

            foreach(ao.FavoriteRatio fr in ratios)
            {
                if(!productsUsed.Contains(fr.Ratio.ProductIngredient.ProductId))
                    productsUsed.Add(fr.Ratio.ProductIngredient.ProductId);

                foreach(RTSIngredient ing in fr.Ratio.Ingredients)
                {
                    if(!productsUsed.Contains(ing.ProductId))
                        productsUsed.Add(ing.ProductId);
                }
            }

            // With no product ids, the active map's stock list is used instead of a fetch.
            StockItemList li = productsUsed.Count > 0 ?
                               um.FillStockItems(this.PageState.SessionInformation.AccountGUID, productsUsed) :
                               PaintObject.ObjectMap.ActiveMap.ListStockItem;

            // The shared Formula is pointed at each ratio in turn so that UpdateStockInfo
            // refreshes that ratio against the fetched stock. This runs before the output loop
            // below.
            foreach(ao.FavoriteRatio favRatio in ratios)
            {
                formula.Ratio = favRatio.Ratio;
                formula.UpdateStockInfo(li, acct.Settings.PaintItemInventory);
            }

            foreach(var fav in ratios)
            {
                // Keeps only non-color ratios whose product ingredient number starts with the
                // brand prefix and whose number equals the requested favorite number, or any
                // number when none was requested.
                if(fav.Ratio.IsColorRatio == false && fav.Ratio.ProductIngredient.IngredientNr.IndexOf(fenbelixBrand) == 0 &&
                        (fav.Number == ld_favoritenumber || ld_favoritenumber == string.Empty))
                {
                    // This category test is exact and case-sensitive, unlike the case-insensitive
                    // lookup of aComponent above.
                    if(ld_productcategory == string.Empty || fav.Ratio.ProductCategory == ld_productcategory)
                    {
                        string pc = string.Empty;
                        bool found = false;

                        // Finds the category name for the ratio's product number. When a category
                        // was requested and found, only components of that category are searched;
                        // otherwise all are. pc stays empty if nothing matches.
                        foreach(BrandRatioAComponent item in bratio)
                        {
                            foreach(RatioAComponent rac in item.AComponents)
                            {
                                if(aComponent == null ||
                                        string.Compare(aComponent.Category, rac.Category, true) == 0 ||
                                        ld_productcategory == string.Empty)
                                {
                                    if(rac.ProductNumber == fav.Ratio.ProductNr)
                                    {
                                        pc = rac.Category;
                                        found = true;
                                        break;
                                    }
                                    else if (found)
                                        break;
                                }
                            }

                            if(found) break;
                        }

                        bool hasProducts = true;

                        // A ratio is emitted only if its product ingredient has a name and none of
                        // its ingredients has an empty name.
                        if(fav != null && fav.Ratio.ProductIngredient.Name != string.Empty)
                        {
                            foreach(RTSIngredient ing in fav.Ratio.Ingredients)
                            {
                                if(ing.Name == string.Empty)
                                {
                                    hasProducts = false;
                                    break;
                                }
                            }
                            if(hasProducts)
                            {
                                // Mix count and last mix date are fetched separately for each
                                // emitted ratio.
                                int mix = um.dds_RatioNumberMixes(this.PageState.SessionInformation.AccountGUID, fav.Ratio.RatioID);
                                DateTime last = um.dds_LastMixDateForProductRTSRatio(this.PageState.SessionInformation.AccountGUID, fav.Ratio.RatioID);
                                string commet = fav.Ratio.Message;

                                _sb.Append("var tmp = new Object();");
                                _sb.Append(fav.JavaScriptInit("tmp"));
                                _sb.Append("tmp.ProductName = '" + pc + "';");
                                // The message is converted through JString before it is placed
                                // inside the single quotes.
                                _sb.Append("tmp.Message = '" + (string) (JString) commet.ToString() + "';");
                                _sb.Append("tmp.Mixes = " + mix + ";");
                                // A date with zero ticks, the DateTime default, gives an empty
                                // string. Any other date is formatted with the session's short
                                // date pattern.
                                _sb.Append("tmp.LastMixDate = '" + (last.Ticks == 0 ? "" : last.Date.ToString(this.PageState.SessionInformation.LocalShortDatePattern)) + "';");
                                _sb.Append("Results.push(tmp);");

                                // A second object, built only from JavaScriptInit, goes to
                                // FavoriteRatios. Redeclaring var tmp in JavaScript rebinds the
                                // same variable, so Results keeps the first object with its extra
                                // fields.
                                _sb.Append("var tmp = new Object();");
                                _sb.Append(fav.JavaScriptInit("tmp"));
                                _sb.Append("FavoriteRatios.push(tmp);");

                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the script that Load gathered, as a plain text document.
        /// </summary>
        public IDocument
        Render()
        {
            TextDocument doc = new TextDocument { Text = _sb.ToString() };
            return doc;
        }
    }

    #endregion
}
