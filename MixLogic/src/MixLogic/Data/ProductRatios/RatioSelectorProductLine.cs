/*
 * Builds a JavaScript snippet that lists the ratio components of one requested brand, followed by
 * the account's favorite ratios. Load must run first. It keeps only the brand named by the "brand"
 * parameter, can drop components whose product numbers lack selected stock, and fetches the
 * favorites. Render then reads the Brands and FavoriteRatios fields that Load filled. It merges
 * components that share a name, combo description and message into one entry with the widest ratio
 * range, bounds first-seen ranges to 1.0–99.0, and writes each component and favorite as a pushed
 * script object.
 */
#region

using System;
using System.Collections.Generic;

using PaintObject;

using XHTML;

using Element = XHTML.Element;
using Script = XHTML.Script;
using TextDocument = XHTML.TextDocument;

#endregion

namespace MixLogic.Data.ProductRatios
{
    internal class RatioSelectorProductLine : AppObject.AppPage, AppObject.IUIPage
    {
        /// <summary>
        /// Replaced in Load by the filtered single-brand list; Render then removes duplicate
        /// components from it in place.
        /// </summary>
        private                      BrandRatioAComponentList Brands;
        private readonly             IUserData                mgr = ApplicationManagement.ManagerFactory.GetManager();
        private                      caldafen.FavoriteRatioList     FavoriteRatios;

        public IDocument Render()
        {
            var sb = new Script((Element) null);

            sb.Append("var Results = new Array();");

            var lstProducts = new List<string>();
            var lstAComponents = new List<RatioAComponent>();

            foreach(var brand in Brands)
            {
                // Iterates a copy so that Remove on the live list below does not disturb the loop.
                foreach(var aC in brand.AComponents.ToArray())
                {
                    // Components with no combo description are neither merged nor bounded, but the
                    // output loop still emits them.
                    if(aC.ComboProductDescription.Length <= 0)
                    {
                        continue;
                    }

                    // The key joins name, combo description and message with '~'. A repeat of a
                    // seen key, even under another brand, is removed and folded into the first one
                    // kept.
                    if(lstProducts.Contains(aC.Name + "~" + aC.ComboProductDescription + "~" + aC.Message))
                    {
                        brand.AComponents.Remove(aC);

                        foreach(var comparisonAc in lstAComponents)
                        {
                            if(comparisonAc.Name + "~" + comparisonAc.ComboProductDescription + "~" + comparisonAc.Message ==
                               aC.Name + "~" + aC.ComboProductDescription + "~" + aC.Message)
                            {
                                {
                                    double lowcomp;
                                    double.TryParse(comparisonAc.ComboRatioLow, out lowcomp);

                                    double highComp;
                                    double.TryParse(comparisonAc.ComboRatioHigh, out highComp);

                                    double lowac;
                                    double.TryParse(aC.ComboRatioLow, out lowac);

                                    double highac;
                                    double.TryParse(aC.ComboRatioHigh, out highac);

                                    // Widens the kept range, so kept 2–10 and duplicate 1.5–12
                                    // become 1.5–12. TryParse reads unparseable text as 0.
                                    if(lowac < lowcomp)
                                    {
                                        comparisonAc.ComboRatioLow = Convert.ToString(lowac);
                                    }
                                    if(highac > highComp)
                                    {
                                        comparisonAc.ComboRatioHigh = Convert.ToString(highac);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        lstAComponents.Add(aC);
                        lstProducts.Add(aC.Name + "~" + aC.ComboProductDescription + "~" + aC.Message);

                        {
                            double tmpLow;
                            double.TryParse(aC.ComboRatioLow, out tmpLow);

                            double tmpHigh;
                            double.TryParse(aC.ComboRatioHigh, out tmpHigh);

                            // Orders the parsed pair so the smaller value meets the floor test and
                            // the larger meets the cap test; only the clamps below write back to
                            // the strings.
                            if(tmpLow > tmpHigh)
                            {
                                double tmpPlaceHolder = tmpLow;
                                tmpLow = tmpHigh;
                                tmpHigh = tmpPlaceHolder;
                            }

                            // For example, "0" and "150" give ComboRatioLow "1.0" and
                            // ComboRatioHigh "99.0". Unparseable text parses as 0, so it also gets
                            // the 1.0 floor.
                            if(tmpLow <= 0)
                            {
                                aC.ComboRatioLow = "1.0";
                            }

                            if(tmpHigh > 99)
                            {
                                aC.ComboRatioHigh = "99.0";
                            }
                        }
                    }
                }
            }

            foreach(BrandRatioAComponent aBrand in Brands)
            {
                foreach(RatioAComponent aC in aBrand.AComponents)
                {
                    sb.Append("var tmp = new Object();");
                    // Set before JavaScriptInit is called for this component.
                    aC.BuildURLRequest = true;
                    sb.Append(aC.JavaScriptInit("tmp"));
                    sb.Append("tmp.trxCategory = '" + aC.TrxCategory + "';");
                    // The message is translated inside this context, and the pop after it restores
                    // the previous context before the next component.
                    Translation.Translator.CurrentTranslator.PushTranslationContext(new Translation.TranslationContext("ColorData.BASERATIO.All"));
                    sb.Append("tmp.Message = '" + (String) (Translation.strx) aC.Message + "';");
                    Translation.Translator.CurrentTranslator.PopTranslationContext();
                    sb.Append("Results.push(tmp);");
                }
            }

            sb.Append("var FavoriteRatios = new Array();");

            // Reads the favorites that Load fetched for the session account.
            foreach(caldafen.FavoriteRatio fr in FavoriteRatios)
            {
                sb.Append("var tmp = new Object();");
                sb.Append(fr.JavaScriptInit("tmp"));
                sb.Append("FavoriteRatios.push(tmp);");
            }
            // The accumulated script text is returned as a plain text document.
            return new TextDocument
                       {
                           Text = sb.scb.ToString()
                       };
        }

        protected override void Load()
        {
            base.Load();

            MixLogicData.ColorData data = MixLogicData.ColorData.GetPaintData("1");
            Brands = data.ProductCategories();

            // Product numbers with selected stock for the session account; used below only when
            // ShowAllRatios is "false".
            var lstProductCodes = data.CrossDBBaseRatioNumbersWithSelectedStock(mgr.CrossDBQueryBaseRatioNumbersWithSelectedStock(PageState.SessionInformation.AccountGUID));

            BrandRatioAComponentList Brand = ObjectMap.ActiveMap.ListBrandRatioAComponent;

            foreach(PaintObject.BrandRatioAComponent aBrand in Brands)
            {
                // Case-insensitive match against the brand request parameter; other brands are not
                // carried into the result.
                if(string.Compare(aBrand.Name, this["brand"], true) != 0)
                {
                    continue;
                }

                Brand.Add(aBrand);

                // Any value other than "false" (case-insensitive) keeps all of the brand's
                // components unfiltered.
                if(this["ShowAllRatios"].ToLower() != "false")
                {
                    continue;
                }
                // Iterates a copy because components are removed from the live list inside the
                // loop.
                foreach(RatioAComponent r in aBrand.AComponents.ToArray())
                {
                    if(!lstProductCodes.Contains(r.ProductNumber))
                    {
                        aBrand.AComponents.Remove(r);
                    }
                }
            }

            Brands = Brand;

            // Takes the first account returned for the session's account group and account GUID.
            caldafen.Account acct = ((IList<UniversalObject.Account>) mgr.FillAccounts(PageState.SessionInformation.AccountGroupGUID, PageState.SessionInformation.AccountGUID, String.Empty, String.Empty))[0] as caldafen.Account;
            mgr.AddAllReferences(acct);
            FavoriteRatios = mgr.FillFavoriteRatios(State.SessionInformation.AccountGUID, String.Empty);
        }
    }
}
