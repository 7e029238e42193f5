/*
 * Looks up a mix-history queue item by the incoming "guid" parameter and rebuilds it as a usage
 * result plus a fresh formula that can be mixed again. It then renders either JavaScript or, for
 * the "EcoMix" type, a zipped UU-encoded ratio. Render reads the fields that Load sets
 * (_isProductRts, _qiProductRts, _originalFormula, _isFromScratch, _customerReference), along with
 * Results and htFormulas, so Load has to run first. A "Product RTS" item skips the formula rebuild
 * and is rendered from its ratio alone. Any other item is cloned so that its previous actual grams
 * become the new target grams. The usage results and formulas are stored in session state for
 * later requests.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using AppObject;
using UniversalObject;
using obj = caldafen;
using ApplicationManagement;
using XHTML;

using prop=PaintObject;
using PaintObject;
using MixLogicData;
using MixLogic.Search;

namespace MixLogic.Ajax
{
    /// <summary>
    /// Builds on SearchVariants, whose BuildVariantReturnValue and AddStateObject this flow reuses.
    /// </summary>
    class MixMore : SearchVariants
    {
        #region Fields (5) 

        /// <summary>
        /// Set only when the queue item's MixType is "Product RTS". Render then takes the
        /// ratio-only branch and reads _qiProductRts.
        /// </summary>
        private bool _isProductRts;
        private obj.QueueItem _qiProductRts;

        /// <summary>
        /// Kept as a string because Render concatenates it straight into the script as the
        /// JavaScript literal true or false.
        /// </summary>
        private string _isFromScratch = "true"; 
        private string _customerReference = string.Empty;

        /// <summary>
        /// Points at the queue item's own formula, not the clone. Render uses its ratio to emit
        /// MixMoreRatio.
        /// </summary>
        private prop.Formula _originalFormula;
 
        #endregion Fields 

        #region Properties (1) 

        /// <summary>
        /// Load compares this value against "MixMore" and "SplitAMix". With the value returned
        /// here, the stock update runs and the primer-code clearing is skipped.
        /// </summary>
        protected override string FlowName
        {
            get { return "MixMore"; }
        }

        #endregion Properties 

        #region Methods (2) 
        // Protected Methods (1) 

        protected override void Load()
        {
            IUserData mgr = ManagerFactory.GetManager();
            // Takes the first account matching the session's account GUID. An empty list makes the
            // [0] index throw.
            this.Account = mgr.FillAccounts("", PageState.SessionInformation.AccountGUID, "", "")[0] as obj.Account;

            mgr.AddAllReferences(this.Account);

            this.User = mgr.FillUsers("", PageState.SessionInformation.UserGUID)[0] as obj.User;

            UsageResultList UsageResults = prop.ObjectMap.ActiveMap.ListUsageResult;
            this.Results = prop.ObjectMap.ActiveMap.ListUsageResult;

            htFormulas = new Hashtable();

            // With an empty guid nothing is loaded and no session state is written, so Render
            // works with the untouched Results.
            if (this["guid"] != "")
            {
                // Fill any Queue Item that belongs to the incoming GUID.
                obj.QueueItemList lst_queue_items = mgr.FillQueueItems("History", this["guid"]);

                // If nothing is found, return nothing
                if (lst_queue_items.Count == 1)
                {
                    // Get the first One!
                    obj.QueueItem qi = lst_queue_items[0];
                    // Product RTS items only keep a reference here. None of the result, formula or
                    // colorant rebuilding below applies to them.
                    if (qi.MixType == "Product RTS")
                    {
                        this._isProductRts = true;
                        this._qiProductRts = qi;
                    }
                    else
                    {

                        prop.UsageResult result = prop.ObjectMap.ActiveMap.UsageResult;
                        // The product numbers are copied onto the usage before cloning, so that
                        // the cloned result carries them.
                        qi.Usage.ProductNumbers = qi.MixProductNumber;
                        result.CloneFromObject(qi.Usage);

                        // Mark it as not variant...
                        result.IsMeasurement = false;

                        result.MeasureInformation = string.Empty;

                        // Compared case-insensitively, so "custom color" also marks the result as
                        // a Custom Color variant.
                        if (string.Compare(qi.MixDescription, "Custom Color", true) == 0)
                        {
                            result.KindOfVariation = "Custom Color";
                        }

                        //
                        // If it IS a custom color, we need to cleraly state it as a variant for the MixMore flows.
                        //
                        if (result.KindOfVariation == "Custom Color")
                        {
                            result.htTemporary["OwnColorDescription"] = qi.OwnColorDescription;
                            result.htTemporary["CustomerReference"] = qi.OwnCustomerReference;
                            result.htTemporary["OwnColorCreateDate"] = qi.OwnCreatedDate;
                            result.htTemporary["OwnColorLayer"] = qi.Formula.Layer;
                            result.htTemporary["OwnColorNumber"] = qi.OwnColorNumber;
                            result.OwnColorDescription = qi.OwnColorDescription;
                        }

                        // This is important!!! Should we ever update the stock items directly from the Database, then
                        // we must rebuild the entire formula, and we need now to make sure that the link is not kept
                        // to the previous direct mix conditions, therefore we clear out the PastMixCount...
                        result.PastMixCount = 0;

                        // Add this result to the list of results
                        this.Results.Add(result);

                        // Also add the result to the existing UsageResults found in the SuggestiveMixes
                        UsageResults.Add(result);

                        // Sort the colorants
                        qi.Formula.Colorants.Sort(new prop.FormulaColorantList.FormulaColorantSorter("SequenceNr", false));

                        // Fill up goal fields!
                        if (FlowName == "MixMore")
                        {
                            // Stockinfo Time!!!
                            prop.StockItemList lst_formula_stock_items = mgr.FillStockItems(this.State.SessionInformation.AccountGUID, qi.Formula);
                            // Stock info is attached to the queue item's formula before it is
                            // cloned into f further down.
                            qi.Formula.UpdateStockInfo(lst_formula_stock_items, this.Account.Settings.PaintItemInventory);
                        }

                        // Get the Original Formula that's needed in the flow
                        _originalFormula = qi.Formula;


                        // First - reindex the colorants - we simply create a new list by cloning the incoming one
                        prop.Formula f = prop.ObjectMap.ActiveMap.Formula;
                        f.CloneFromObject(qi.Formula);
                        f.MeasurementInfo = string.Empty;

                        if (FlowName == "SplitAMix")
                            f.PrimerColorCode = string.Empty;


                        // The main formula always comes first in this list. Primer formulas found
                        // below are appended after it.
                        List<Formula> lstFormulas = new List<Formula> { f };

                        // Primers are looked up by brand, external color ID and primer code. Each
                        // primer's PrimerUsageInfo is added to UsageResults only if it isn't
                        // already there, which avoids duplicates.
                        if (qi.Formula.PrimerColorCode.Length > 0)
                        {
                            ColorData data = ColorData.GetPaintData("1");
                            foreach (prop.Formula primer_formula in data.GetPrimerFormulas(qi.BrandName, qi.Formula.ExternalColorID, qi.Formula.PrimerColorCode))
                            {
                                lstFormulas.Add(primer_formula);
                                // Seems the Primer Formulas are not cached so fetch their stockitems - store them? first let's do this!
                                prop.StockItemList lst_stock_items = mgr.FillStockItems(this.State.SessionInformation.AccountGUID, primer_formula);
                                primer_formula.UpdateStockInfo(lst_stock_items, this.Account.Settings.PaintItemInventory);

                                if (!UsageResults.Contains(primer_formula.PrimerUsageInfo))
                                {
                                    UsageResults.Add(primer_formula.PrimerUsageInfo);
                                }
                            }
                        }                      

                        // Ok - Let the formulas have access to the Usage...
                        htFormulas.Add(result.ExternalColorID, lstFormulas);

                        // Clear on purpose.
                        f.Colorants.Clear();

                        // Prepare the ratio ingredients, so the ordersystem does not get mixed up - create RTSIngredients from the matching colorant!
                        foreach (RTSIngredient i in f.Ratio.Ingredients)
                        {
                            // Mix progress on the ratio ingredients is reset, so the new mix
                            // starts with nothing tinted or weighed.
                            i.MixStatus = "";
                            i.ActualGrams = 0d;
                            i.TintedGrams = 0d;
                        }

                        // Sum of the new target grams. It is used as the denominator for each
                        // colorant's weight percentage.
                        double total_colorants = 0;
                        // For each item in the colorants
                        foreach (FormulaColorant c in qi.Formula.Colorants)
                        {
                            // Clone the formulaColorant
                            FormulaColorant fc = PaintObject.ObjectMap.ActiveMap.FormulaColorant;
                            fc.CloneFromObject(c);
                            // The previous actual weight becomes the new goal. A colorant that was
                            // dosed at 12.5 g gets TargetGrams, BaseGrams and OriginalGrams of
                            // 12.5, while ActualGrams and TintedGrams start at 0.
                            fc.TargetGrams = c.ActualGrams;
                            fc.TintedGrams = 0.0d;
                            fc.ActualGrams = 0.0d;
                            fc.BaseGrams = c.ActualGrams;
                            fc.MixStatus = "";
                            fc.OriginalGrams = c.ActualGrams;

                            total_colorants += fc.TargetGrams;

                            // Add it to its new home
                            f.Colorants.Add(fc);

                        }

                        foreach (FormulaColorant c in f.Colorants)
                        {
                            // Example: targets of 30 g and 10 g give a total of 40, so the weights
                            // come out as 75% and 25%.
                            c.WeightPct = c.TargetGrams / total_colorants * 100d;
                        }

                        // The item's search criteria are keyed by session GUID plus "_SearchInfo",
                        // so the search can be restored later.
                        base.AddStateObject(string.Concat(this.PageState.SessionInformation.SessionGUID, "_SearchInfo"), qi.UsageSearchCriteria);
                        
                        //<!-- Begin MixHistory Hack -->
                        if (String.Compare(qi.OwnColorType, "Variant", true) == 0)
                        {
                            // Only an OwnColorType of "Variant" (case-insensitive) makes the
                            // history entry count as not-from-scratch. Anything else leaves the
                            // default "true".
                            this._isFromScratch = "false";
                        }
                        this._customerReference = qi.OwnCustomerReference;
                        //<!-- End MixHistory Hack -->
                       

                        // Do we also need to save the Layer?
                        f.TypeOfLayer = qi.Formula.Layer;
                    }

                }

                // Both session entries are written whenever a guid was given, even if no single
                // item matched or the item was Product RTS. In those cases htFormulas stays empty.
                PageState.SessionInformation["UsageResults"] = UsageResults;
                base.AddStateObject(string.Concat(this.PageState.SessionInformation.SessionGUID, "_SearchFormulas"), htFormulas);

            }

        }

        public override XHTML.IDocument Render()
        {
            TextDocument doc;
            // Any type other than "EcoMix" gets executable script. EcoMix gets a compact
            // serialized payload instead.
            if (this["type"] != "EcoMix")
            {

                if(_isProductRts)
                {
                    doc = new TextDocument();
                    doc.Text = "//Product RTS\r\n";
                    doc.Text += "window.MIXLOGIC.FlowName = '" + FlowName + "';\r\n";
                    doc.Text += "var Results = new Array();\r\n";
                    doc.Text += "var ratio = new Object();\r\n";
                    // The ratio is serialized into the script variable "ratio", which the script
                    // below reads.
                    doc.Text += _qiProductRts.Formula.Ratio.JavaScriptInit("ratio") + "\r\n";
                    // The script builds a one-colorant formula from the ratio's product ingredient
                    // at 100% weight. It replaces the LayerSelect options with a single option
                    // holding that formula and rebuilds the variant grid.
                    doc.Text += "var Formula = new Object();\r\n   \r\n"+
		"\t\twindow.CurrentSelectedUsage = null;\r\n    window.MIXLOGIC.SelectedVariantUsage = null;\r\n    window.MIXLOGIC.SelectedRatio = ratio;\r\n    Formula.Colorants = new Array();\r\n    Formula.Colorants.push(ratio.ProductIngredient);\r\n    ratio.ProductIngredient.WeightPct = 100.0;     \r\n    var selLayer = document.getElementById('LayerSelect');\r\n    selLayer.options.length = 0;\r\n    var opt = document.createElement('option');\r\n    opt.Formulas = new Array();\r\n    opt.Formulas.push(Formula);\r\n    opt.value = 'abc';\r\n    opt.selected = true;\r\n    selLayer.options[selLayer.options.length] = opt;\r\n    var theGrid = document.getElementById('dvForVariantGrid').GridControl;\r\n    theGrid.ClearRows();\r\n    theGrid.RebuildRows();\r\n    RebuildFormula();"
                    ;
                }
                else
                {

                    // The base class turns Results into the script, and the lines after it append
                    // the selected-usage and history globals.
                    doc = base.BuildVariantReturnValue(Results);
                    doc.Text +=    "\r\n//Color";
                    doc.Text +=    "\r\nwindow.CurrentSelectedUsage = Results[0];\r\n";
                    doc.Text +=    "\r\nwindow.MainCurrentSelectedUsage = Results[0];\r\n";
                    //<!-- Begin MixHistory Hack -->
                    doc.Text +=    "\r\nwindow.MixHistoryDataIsFromScratch = " + _isFromScratch + ";\r\n";
                    // The customer reference is JavaScript-string-encoded because it is embedded
                    // between single quotes.
                    doc.Text +=    "\r\nwindow.MixHistoryDataCustomerReference = '" + System.Web.HttpUtility.JavaScriptStringEncode(_customerReference) + "';\r\n";
                    //<!-- End MixHistory Hack -->

                   if ((_originalFormula != null) && (_originalFormula.Ratio.Ingredients.Count > 0) && (FlowName == "MixMore"))
                   {
                       // This is emitted only when the original formula has ratio ingredients in
                       // the MixMore flow. In that case the mix amount type defaults to
                       // 'readytospray'.
                       doc.Text +=  "\r\nwindow.MIXLOGIC.MixMoreRatio = new Object();\r\n";
                       doc.Text += "\r\n" + _originalFormula.Ratio.JavaScriptInit("window.MIXLOGIC.MixMoreRatio");
                       // Default to Formula Only
                       doc.Text += "defaultMixAmountType = 'readytospray';\r\n";

                   }
                   else
                   {
                       // Set explicitly to null so that the client never sees a MixMoreRatio left
                       // over from an earlier load.
                       doc.Text +=  "\r\nwindow.MIXLOGIC.MixMoreRatio = null;\r\n";
                   }
                }

                
            }
            else
            {
                if (_isProductRts)
                {
                    doc = new TextDocument();
                    // All ratio members are included in the serialization before it is zipped. The
                    // payload follows the "//Product RTS" marker and a form-feed separator.
                    _qiProductRts.Formula.Ratio.IncludeAllInSerialization();
                    doc.Text = "//Product RTS\u000c" + _qiProductRts.Formula.Ratio.ConvertToZippedUUEncode();
                }
                else
                {
                    // Non-RTS EcoMix requests get the base variant output without the extra
                    // globals appended.
                    doc = base.BuildVariantReturnValue(Results);
                }
            }
            return doc;
        }

        #endregion Methods 

        

       
    }
}
