/*
 * Builds a JavaScript text that fills Results and FavoriteRatios with the account's favorite
 * ratios, sorted by favorite number and filtered by favorite number and product line. A ratio must
 * be a color ratio unless the requested brand is not found. Load refreshes stock data on every
 * ratio through the shared Formula, works out the brand's product line prefix and the requested
 * line's product number, then appends script for each match to _sb. Render returns that text and
 * must run after Load. Unlike the product search, the same tmp object is pushed onto both arrays.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using AppObject;
using BaseObject;
using MixLogicData;
using MixLogicData.Exceptions;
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

    internal class SearchRatios : AppPage, IUIPage
    {
        readonly ScriptBuilder _sb = new ScriptBuilder();

        protected string ld_brand => this ["brand"];
        protected string ld_favoritenumber => this ["favoritenumber"];
        protected string ld_productline => this ["productline"];
        protected string ld_sessionid => this ["sessionid"];
        protected string ld_workstationid => this ["workstationid"];

        public IDocument
        Render()
        {
            TextDocument doc = new TextDocument { Text = _sb.ToString() };
            return doc;
        }

        /// <summary>
        /// Orders favorites by the numeric value of Number and returns only the sign of the
        /// difference. For "12" against "3" the difference is 9, giving 1, so "12" sorts after "3"
        /// even though it would come first as text.
        /// </summary>
        protected int Compare(ao.FavoriteRatio x, ao.FavoriteRatio y)
        {
            var xNr = (int) Conversion.Convert.ToInt32(x.Number);
            var yNr = (int) Conversion.Convert.ToInt32(y.Number);

            var nr = xNr - yNr;

            if(nr > 0) nr = 1;
            if(nr < 0) nr = -1;

            return nr;
        }

        protected override void Load()
        {
            base.Load();

            _sb.Append("var Results = new Array();");
            _sb.Append("var FavoriteRatios = new Array();"); // <-- All the favoriteratios

            var um = ApplicationManagement.ManagerFactory.GetManager();

            var acct = (ao.Account) um.FillAccounts(string.Empty, PageState.SessionInformation.AccountGUID, string.Empty, string.Empty) [0];
            um.AddAllReferences(acct);

            // Only ingredient product ids are collected here; the product ingredient itself is not
            // added.
            List<string> productsUsed = new List<string>();

            var ratios = um.FillFavoriteRatios(this.State.SessionInformation.AccountGUID, string.Empty);

            foreach(ao.FavoriteRatio fr in ratios)
            {
                foreach(RTSIngredient ing in fr.Ratio.Ingredients)
                {
                    if(!productsUsed.Contains(ing.ProductId))
                        productsUsed.Add(ing.ProductId);
                }
            }

            // The active map's stock list is used unless there are product ids to fetch stock for.
            StockItemList li = PaintObject.ObjectMap.ActiveMap.ListStockItem;
            if(productsUsed.Count > 0)
                li = um.FillStockItems(this.PageState.SessionInformation.AccountGUID, productsUsed);
            Formula formula = PaintObject.ObjectMap.ActiveMap.Formula;

            foreach(ao.FavoriteRatio favRatio in ratios)
            {
                formula.Ratio = favRatio.Ratio;
                formula.UpdateStockInfo(li, acct.Settings.PaintItemInventory);
            }

            BrandList bl = ColorData.GetPaintData("1").Brands();

            // The brand is matched against the brand request value, ignoring case. It stays null
            // when none matches, and then the color-ratio test below lets every ratio pass.
            Brand fenbelixBrand = null;
            foreach(Brand b in bl)
            {
                if(string.Compare(b.Name, ld_brand, true) == 0)
                {
                    fenbelixBrand = b;
                    break;
                }
            }


            // Starts as the raw requested product line text. It is replaced by a family's product
            // number when a family name matches.
            string productLine = string.Empty;

            if(ld_productline != string.Empty)
            {
                productLine = ld_productline;
            }

            string fenbelixProductLine = string.Empty;

            if(fenbelixBrand != null)
            {
                // The prefix is reassigned for every family visited, so it ends as the first three
                // characters of the matching family or, with no match, of the last family. With
                // families "AAA1" and "BBB2" and no name match, it is "BBB". With no brand it
                // stays empty, and IndexOf("") == 0 lets every product number pass.
                foreach(Family f in fenbelixBrand.Families)
                {
                    fenbelixProductLine = f.ProductNumber.Substring(0, 3);

                    if(string.Compare(f.Name, ld_productline, true) == 0)
                    {
                        productLine = f.ProductNumber;
                        break;
                    }
                }
            }

            // Sorts in place with Compare, so the output follows favorite number order.
            ratios.Sort(Compare);
            foreach(ao.FavoriteRatio fav in ratios)
            {
                if(fav.Ratio.IsColorRatio == true || fenbelixBrand == null)
                {
                    if(fav.Number == ld_favoritenumber || ld_favoritenumber == string.Empty)
                    {
                        if(fav.Ratio.ProductNr.IndexOf(fenbelixProductLine) == 0)
                        {
                            // With a product line requested, the ratio's product number must equal
                            // productLine exactly. That is the matched family's product number, or
                            // otherwise the raw request text.
                            if(ld_productline == string.Empty || productLine == fav.Ratio.ProductNr)
                            {
                                // The display name comes from the family whose product number
                                // matches. Break leaves only the inner loop, so a later brand's
                                // match overwrites an earlier one. It stays "Unknown" if nothing
                                // matches.
                                string productLineStr = "Unknown";
                                foreach(Brand b in bl)
                                {
                                    foreach(Family fam in b.Families)
                                    {
                                        if(fam.ProductNumber == fav.Ratio.ProductNr)

                                        {
                                            productLineStr = fam.Name;
                                            break;
                                        }
                                    }
                                }

                                bool hasProducts = true;

                                // Ratios with any ingredient of empty name are left out.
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
                                    // A last mix date with zero ticks means there was no mix and
                                    // is emitted as an empty string.
                                    var last = um.dds_LastMixDateForColorRTSRatio(acct.GUID, fav.Ratio.RatioID);
                                    string commet = fav.Ratio.Message;

                                    _sb.Append("var tmp = new Object();");
                                    _sb.Append(fav.JavaScriptInit("tmp"));
                                    _sb.Append("tmp.ProductName = '" + productLineStr + "';");
                                    _sb.Append("tmp.Message = '" + (string) (JString) commet.ToString() + "';");
                                    _sb.Append("tmp.Mixes = " + um.dds_RatioNumberMixes(acct.GUID, fav.Ratio.RatioID) + ";");
                                    _sb.Append("tmp.LastMixDate = '" + (last.Ticks == 0 ? String.Empty : last.Date.ToString(this.PageState.SessionInformation.LocalShortDatePattern)) + "';");
                                    _sb.Append("Results.push(tmp);");

                                    // The same tmp object, with its extra fields, is pushed onto
                                    // both arrays.
                                    _sb.Append("FavoriteRatios.push(tmp);");
                                }
                            }
                        }
                    }
                }
            }
        }
    }

    #endregion
}
