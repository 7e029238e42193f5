/*
 * Builds the work order report as a PDF and saves it as a report record; a further helper writes a
 * product-usage header and tallies single ingredients. BuildWorkOrder collects the account's
 * mixing scales, maps user logins to initials and resolves the selected providers. It then walks
 * the work orders in the date range, and for each billing it takes the first queue item of the
 * mix. It adds that mix's volume and cost, and those of its matching ingredients, into one Group
 * per work order and into a grand total. It then writes a row per work order, optional detail rows
 * and a totals-and-averages block. It shares page state with the rest of Builder: _document, _pg,
 * _columns, _y and _lineHeight.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Web.UI;
using MixLogic.App;
using ColorDB;
using PaintObject;
using UniversalObject;
using ao = caldafen;
using AppObject;
using ValtaDex;
using ValtaDex.PDF;
using MixLogicSettings;
using MixLogicData;

namespace MixLogic.Reports
{
    internal partial class Builder : StandardPage, IUIPage
    {
        #region Methods

        /// <summary>The account's mixing scales, those of each of its workstations, read through the store in use.</summary>
        private ao.MixingScaleList AccountMixingScales()
        {
            // Starts from the list the active object map hands out, then appends the scales of
            // every workstation under every workstation controller of the session account.
            ao.MixingScaleList mixingScales = ao.ObjectMap.ActiveMap.ListMixingScale;
            foreach (WorkstationController workstationController in _mgr.FillWorkStationControllers(PageState.SessionInformation.AccountGUID, ""))
                foreach (ao.Workstation workstation in _mgr.FillWorkStations(workstationController.GUID, ""))
                    mixingScales.AddRange(workstation.MixingScales);
            return mixingScales;
        }

        /// <summary>
        /// selectedProviders and categories are tab-separated lists, and fromDateTicks and
        /// toDateTicks bound the work order search. showDetails adds one row per mix or ingredient
        /// under each work order, and hideCancelledMixes drops queue items whose status is
        /// Cancelled before any totals are made.
        /// </summary>
        private void BuildWorkOrder(string selectedProviders, string categories, bool showDetails, string brand, long fromDateTicks, long toDateTicks, string dateDisplay, bool hideCancelledMixes)
        {
            Logger.LogNet.Debug("BuildWorkOrder");
            ao.MixingScaleList mixingScaleList = AccountMixingScales();

            _whichColumnHeader = 8;

            // A fresh document and first page are made for every run; all later WriteCell and
            // DrawLine calls draw onto _pg.
            _document = new PDFHeader();
            SetPageDimensions(true);
            _pg = new PDFPage(_document, _pageWidth, _pageHeight, _reportLanguageName, _showLogo);

            string reportName;
            string subTitle;
            string reportTimeInfo;

            _showDetails = showDetails;

            // Keys are lower-cased logins and values are initials; when two users share a login
            // apart from case, the first one read wins. Painter names are looked up here further
            // down, and any login not found is shown as it stands.
            Hashtable login2Initials = new Hashtable();
            foreach (ao.User user in _mgr.FillUsers(Account.OwnerGUID, ""))
                if (!login2Initials.ContainsKey(user.Login.ToLower()))
                    login2Initials.Add(user.Login.ToLower(), user.Initials);

            Group total = new Group(_acct.Settings.ReportUnitOfMeasure.Name);
            Dictionary<string, string> providerDict = new Dictionary<string, string>();
            // Each provider name is matched to its GUID. "No Provider", in either its translated
            // or its literal form, maps the empty GUID, and a name with no matching provider is
            // dropped.
            foreach (string provider in selectedProviders.Split('\t'))
                if (provider == (string)(Translation.trx)"No Provider" || provider == "No Provider")
                    providerDict.Add("", (string)(Translation.trx)"No Provider");
                else
                {
                    ao.WorkProviderList wpList = _mgr.FillWorkProvider("", PageState.SessionInformation.AccountGUID, "", "", "", provider);
                    if (wpList.Count > 0)
                        providerDict.Add(wpList[0].GUID, provider);
                }
            // When nothing resolved, the report falls back to work orders that have no provider.
            if (providerDict.Count == 0)
                providerDict.Add("", (string)(Translation.trx)"No Provider");

            // Categories are lower-cased once here, so every later Contains test compares
            // lower-cased text on both sides.
            List<string> productCategories = categories.Split('\t').Select(category => category.ToLower()).ToList();

            ao.WorkOrderList woList = _mgr.FillWorkOrder("", PageState.SessionInformation.AccountGUID, "", "", "", "", "", "", "", "", "", fromDateTicks, toDateTicks, "", "", "", "", "");
            // Sorting by creation date and then number sets the order in which the per-work-order
            // groups are first reached.
            woList.Sort(new ao.WorkOrderList.WorkOrderSorter("CreateDate,Number"));
            // The paint data and its brand list are loaded once, outside the loop; non-RTS mixes
            // search them below to find their product category.
            MixLogicData.ColorData fenbelixDb = MixLogicData.ColorData.GetPaintData("1");
            BrandList curBrand = fenbelixDb.Brands();

            foreach (ao.WorkOrder workOrder in woList)
            {
                // Work orders whose provider is not among the selected ones are skipped, and so is
                // any work order with no billings; neither one counts toward WoCount.
                if (providerDict.ContainsKey(workOrder.WorkProviderGUID))
                {
                    ao.BillingList billingList = _mgr.FillBillings(PageState.SessionInformation.AccountGUID, "", workOrder.Number);
                    if (billingList.Count == 0)
                        continue;

                    // The group is keyed by work order number and holds that order's header
                    // fields, item rows and totals.
                    Group curProductLine = total.FindSubGroup(workOrder.Number);

                    DateTime createDate;
                    // When the date fails to parse, createDate stays DateTime.MinValue and that
                    // value is what gets formatted.
                    DateTime.TryParse(workOrder.CreateDate, out createDate);
                    curProductLine.Total.CreateDate = createDate.ToString(PageState.SessionInformation.LocalShortDatePattern);
                    curProductLine.Total.Provider = providerDict[workOrder.WorkProviderGUID];
                    curProductLine.Total.FenbelixCode = workOrder.MainColor.MixLogicCode;
                    curProductLine.Total.Make = workOrder.VehicleMake;

                    int curCount = 0;
                    int ipCount = 0;
                    int cancCount = 0;

                    foreach (ao.Billing billing in billingList)
                    {
                        // Asks for every queue item of the billed mix, across the full DateTime
                        // range.
                        ao.QueueItemList qiList = _mgr.FillQueueItems(PageState.SessionInformation.AccountGUID, billing.MixGUID, "", "", "", "", "", "", "", DateTime.MinValue.Ticks, DateTime.MaxValue.Ticks);

                        if (hideCancelledMixes)
                        {
                            // Iterates over an array copy, so that removing items does not change
                            // the list being enumerated.
                            foreach (ao.QueueItem qi in qiList.ToArray())
                            {
                                if (String.Compare(qi.MixStatus, "Cancelled", true) == 0)
                                {
                                    qiList.Remove(qi);
                                }
                            }
                        }

                        // After sorting by mix number, only the first queue item stands for the
                        // billing; a billing with no items left after filtering is skipped.
                        qiList.Sort(new ao.QueueItemList.QueueItemSorter("MixNumber"));
                        if (qiList.Count <= 0)
                            continue;
                        ao.QueueItem qi2 = (ao.QueueItem)qiList[0];
                        // Compares against ld_Brand, a field, and skips the billing when a
                        // non-empty value differs from the mix's brand name.
                        if (ld_Brand != "" && !strcmp(qi2.Brand.Name, ld_Brand))
                            continue;

                        bool useProductLine = false;

                        // For mixes other than "product rts", the category comes from the brand
                        // family whose ProductNumber matches the formula. Inside a brand, the
                        // first family with that number ends the search, whether or not its
                        // category was selected. The next brand is tried only when no category
                        // matched.
                        if (qi2.MixType.ToLower() != "product rts")
                        {

                            foreach (object o1 in curBrand)
                            {
                                bool foundCat = false;
                                foreach (Family pf in ((Brand)o1).Families)
                                {
                                    if (qi2.Formula.ProductNr == pf.ProductNumber)
                                    {
                                        if (productCategories.Contains(pf.Category.ToLower()))
                                            useProductLine = foundCat = true;

                                        break;
                                    }
                                }

                                if (foundCat)
                                    break;
                            }

                        }
                        else
                        {
                            // RTS mixes take their category from the formula's ratio.
                            if (productCategories.Contains(qi2.Formula.Ratio.ProductCategory.ToLower()))
                                useProductLine = true;
                        }

                        // duplc makes the item keys within a mix unique. The color line uses
                        // suffix 0 and each matching ingredient counts up from 1, so mix 123
                        // yields "00001230", then "00001231", "00001232".
                        int duplc = 0;
                        if (useProductLine)
                        {
                            string compKey = qi2.MixNumber.ToString().PadLeft(7, '0') + duplc;
                            ReportItem item = curProductLine.FindItem(compKey);

                            foreach (ao.MixingScale lscale in mixingScaleList)
                            {
                                // When the mix was recorded against the location of a "PMA.Vision"
                                // scale, the mixer is credited to the mix owner for both the color
                                // and the RTS part. This must run before Painter is set from
                                // ColorMixedBy.
                                if (lscale.ScaleType.Model == "PMA.Vision" && qi2.ColorMixedBy == lscale.Location)
                                {
                                    qi2.ColorMixedBy = qi2.MixOwner;
                                    qi2.RTSMixedBy = qi2.MixOwner;
                                }
                            }

                            item.Painter = qi2.ColorMixedBy;
                            if (login2Initials.ContainsKey(qi2.ColorMixedBy.ToLower()))
                                item.Painter = login2Initials[qi2.ColorMixedBy.ToLower()] as string;
                            item.Formula = qi2.MixProduct;
                            // The flag marks the color line. In the detail rows it picks 4 rather
                            // than 3 as the second WriteCell argument, the same value the header
                            // rows pass.
                            item.MixCancelled = true;

                            // Volume is given in the report unit and scaled by the billing's
                            // share. For example, 2.5 units at 40% become 1.0. The amount and the
                            // cost are each rounded to two decimals after scaling.
                            UOM amt = qi2.Formula.CurrentColorVolumeofMix(_acct.Settings.ReportUnitOfMeasure);
                            amt.Units *= (billing.Percentage / 100.0);
                            // Cost is the formula's actual cost times _priceChangeFactor and the
                            // billing share; for example, 1.0 × 30.00 × 50 / 100 gives 15.00.
                            double icost = _priceChangeFactor * qi2.Formula.CalculateActualCost(true, false) * billing.Percentage / 100.0;
                            icost = Math.Round(icost, 2);
                            amt.Units = Math.Round(amt.Units, 2);

                            // Quantities and counts go into the item, the work order and the grand
                            // total by status. Any other status adds only to Cost, the figure
                            // shown in the work order and item rows. The totals block at the end
                            // shows the per-status costs instead.
                            switch (qi2.MixStatus.ToLower())
                            {
                                case "complete":
                                    item.Completed.IncreaseBy(amt);
                                    curProductLine.Total.Completed.IncreaseBy(amt);
                                    total.Total.Completed.IncreaseBy(amt);
                                    total.Total.CompletedCost += icost;
                                    curCount++;
                                    break;
                                case "incomplete":
                                    item.InProgress.IncreaseBy(amt);
                                    curProductLine.Total.InProgress.IncreaseBy(amt);
                                    total.Total.InProgress.IncreaseBy(amt);
                                    total.Total.InProgressCost += icost;
                                    ipCount++;
                                    break;
                                case "cancelled":
                                    item.Cancelled.IncreaseBy(amt);
                                    curProductLine.Total.Cancelled.IncreaseBy(amt);
                                    total.Total.Cancelled.IncreaseBy(amt);
                                    total.Total.CancelledCost += icost;
                                    cancCount++;
                                    break;
                                default:
                                    break;
                            }

                            item.Cost += icost;
                            curProductLine.Total.Cost += icost;
                            total.Total.Cost += icost;
                        }

                        // This loop runs whether or not the color line was used, so ingredients of
                        // a selected category are listed even when the mix's own category was not
                        // selected.
                        foreach (RTSIngredient fc in qi2.Formula.Ratio.Ingredients)
                        {
                            if (!productCategories.Contains(fc.ProductCategoryDescription.ToLower()))
                                continue;

                            duplc++;
                            string compKey = qi2.MixNumber.ToString().PadLeft(7, '0') + duplc;
                            ReportItem item = curProductLine.FindItem(compKey);
                            item.Painter = qi2.RTSMixedBy;
                            if (login2Initials.ContainsKey(qi2.RTSMixedBy.ToLower()))
                                item.Painter = login2Initials[qi2.RTSMixedBy.ToLower()] as string;
                            item.Formula = fc.Name;

                            item.MixCancelled = false;

                            // Ingredient volume comes from its actual grams, is converted to the
                            // report unit and is then scaled by the billing share.
                            UOM amt = fc.VolumeFromGrams(fc.ActualGrams);
                            amt.ConvertTo(_acct.Settings.ReportUnitOfMeasure.Name);
                            amt.Units *= (billing.Percentage / 100.0);

                            // Example: factor 1.0, 200 g at 0.05 per gram and a 50% billing give
                            // 1.0 × 200 × 0.05 × 50 / 100 = 5.00.
                            double icost = _priceChangeFactor * fc.ActualGrams * fc.PricePerGram * billing.Percentage / 100.0;
                            icost = Math.Round(icost, 2);
                            amt.Units = Math.Round(amt.Units, 2);

                            // Adds the cost to the item and the work order here; the grand total
                            // receives it only through the per-status cost in the switch below.
                            item.Cost += icost;
                            curProductLine.Total.Cost += icost;
                            switch (qi2.MixStatus.ToLower())
                            {
                                case "complete":
                                    item.Completed.IncreaseBy(amt);
                                    item.CompletedCount++;
                                    curProductLine.Total.Completed.IncreaseBy(amt);
                                    total.Total.Completed.IncreaseBy(amt);
                                    total.Total.CompletedCost += icost;
                                    curCount++;
                                    break;
                                case "incomplete":
                                    item.InProgress.IncreaseBy(amt);
                                    item.InProgressCount++;
                                    curProductLine.Total.InProgress.IncreaseBy(amt);
                                    total.Total.InProgress.IncreaseBy(amt);
                                    total.Total.InProgressCost += icost;
                                    ipCount++;
                                    break;
                                case "cancelled":
                                    item.Cancelled.IncreaseBy(amt);
                                    item.CompletedCount++;
                                    curProductLine.Total.Cancelled.IncreaseBy(amt);
                                    total.Total.Cancelled.IncreaseBy(amt);
                                    total.Total.CancelledCost += icost;
                                    cancCount++;
                                    break;
                                default:
                                    break;
                            }

                        }

                    }
                    // The status counts gathered across all billings of this work order are added
                    // to the grand total once, together with one work order.
                    total.Total.CompletedCount += curCount;
                    total.Total.InProgressCount += ipCount;
                    total.Total.CancelledCount += cancCount;
                    total.Total.WoCount += 1;
                }
            }

            // The title depends only on _showDetails, which was set from the showDetails argument
            // above.
            reportName = (string)(Translation.trx)"Work Order Report (Summary)";
            if (_showDetails)
                reportName = (string)(Translation.trx)"Work Order Report (Detail)";

            subTitle = dateDisplay;
            // The unit name is translated within the units-of-measure context; the push and pop
            // must stay paired so that later strings use the outer context again.
            Translator.PushTranslationContext(Translation.TranslationContext.AppData_UnitsOfMeasure);
            reportTimeInfo = String.Format((string)(Translation.trx)"Quantities displayed in {0}", (Translation.trx)_acct.Settings.ReportUnitOfMeasure.Plural);
            Translator.PopTranslationContext();
            // The extra parenthesised subtitle appears only when cancelled mixes were left out.
            if (hideCancelledMixes)
                StandardReportHeader(reportName, "(" + (string)(Translation.trx)"excludes cancelled mixes" + ")", subTitle, reportTimeInfo);
            else
                StandardReportHeader(reportName, subTitle, reportTimeInfo);

            // _columns holds the x positions of the column edges; WriteCell's column index selects
            // a span between them, and WoColumnHeader draws its headings against this layout.
            _columns = new int[] { 36, 270, 342, 414, 486, 558, 630, 675, 737, 872 };
            WoColumnHeader();

            foreach (Group productLine in total.SubGroups)
            {
                // The value is negative because lines advance by adding _lineHeight to _y, as
                // PuColumnHeader does.
                this._lineHeight = -20;
                // A two-edge layout lets the date, work order number and provider line run across
                // the full width in column 1.
                _columns = new int[] { 36, 872 };
                WriteCell(10, _showDetails ? 4 : 3, 1, _y, productLine.Total.CreateDate + " " + productLine.Name + " " + productLine.Total.Provider, ReportAlign.Left);
                SingleLineAdvance3();

                _columns = new int[] { 36, 270, 342, 414, 486, 558, 630, 675, 737, 872 };
                WriteCell(10, _showDetails ? 4 : 3, 2, _y, productLine.Total.FenbelixCode, ReportAlign.Left);
                WriteCell(10, _showDetails ? 4 : 3, 3, _y, productLine.Total.Make, ReportAlign.Left);
                // A status with zero quantity leaves its cell blank, while the total column is
                // always written, even as 0.000.
                if (productLine.Total.Completed.Units > 0)
                    WriteCell(10, _showDetails ? 4 : 3, 4, _y, productLine.Total.Completed.Units.ToString("N3", MixLogicSettings.Settings.UserCulture), ReportAlign.Right);
                if (productLine.Total.InProgress.Units > 0)
                    WriteCell(10, _showDetails ? 4 : 3, 5, _y, productLine.Total.InProgress.Units.ToString("N3", MixLogicSettings.Settings.UserCulture), ReportAlign.Right);
                if (productLine.Total.Cancelled.Units > 0)
                    WriteCell(10, _showDetails ? 4 : 3, 6, _y, productLine.Total.Cancelled.Units.ToString("N3", MixLogicSettings.Settings.UserCulture), ReportAlign.Right);

                WriteCell(10, _showDetails ? 4 : 3, 7, _y, (productLine.Total.Cancelled.Units + productLine.Total.InProgress.Units + productLine.Total.Completed.Units).ToString("N3", MixLogicSettings.Settings.UserCulture), ReportAlign.Right);
                // Cost columns are written only when the account uses its own pricing; the same
                // test guards every cost cell below.
                if (_acct.Settings.UseOwnPricing)
                    WriteCell(10, _showDetails ? 4 : 3, 8, _y, productLine.Total.Cost.ToString("N2", MixLogicSettings.Settings.UserCulture), ReportAlign.Right, 5);
                SingleLineAdvance3();

                if (_showDetails)
                {
                    foreach (ReportItem item in productLine.Items)
                    {
                        this._lineHeight = -16;
                        // The detail layout has one edge fewer than the work order row, so the
                        // column indexes here point to different x positions than those above.
                        _columns = new int[] { 36, 108, 414, 486, 558, 630, 675, 737, 872 };
                        WriteCell(10, item.MixCancelled ? 4 : 3, 2, _y, item.Formula, ReportAlign.Left);
                        if (item.Completed.Units > 0)
                            WriteCell(10, 3, 3, _y, item.Completed.Units.ToString("N3", MixLogicSettings.Settings.UserCulture), ReportAlign.Right);
                        if (item.InProgress.Units > 0)
                            WriteCell(10, 3, 4, _y, item.InProgress.Units.ToString("N3", MixLogicSettings.Settings.UserCulture), ReportAlign.Right);
                        if (item.Cancelled.Units > 0)
                            WriteCell(10, 3, 5, _y, item.Cancelled.Units.ToString("N3", MixLogicSettings.Settings.UserCulture), ReportAlign.Right);
                        if (_acct.Settings.UseOwnPricing)
                            WriteCell(10, 3, 7, _y, item.Cost.ToString("N2", MixLogicSettings.Settings.UserCulture), ReportAlign.Right, 5);
                        WriteCell(10, 3, 8, _y, item.Painter, ReportAlign.Left, 5);
                        SingleLineAdvance3();
                    }

                    // Draws a rule 14 below _y, across the full width of the detail layout, after
                    // each work order's items.
                    _pg.DrawLine(_columns[0], _y + 14, _columns[_columns.Length - 1], _y + 14, Color.Black);
                }
            }

            // In summary mode a single rule closes the whole list rather than one per work order.
            if (!_showDetails)
                _pg.DrawLine(_columns[0], _y + 14, _columns[_columns.Length - 1], _y + 14, Color.Black);

            SingleLineAdvance3();
            // The totals block uses a layout of its own: totals sit in columns 1 to 4 on the left,
            // and averages in columns 6 to 9 on the right.
            _columns = new int[] { 48, 156, 228, 300, 372, 444, 552, 624, 696, 768, 737, 872 };

            // Sums the grand total across the three statuses, for both quantity and cost.
            double totalNumber = total.Total.Completed.Units + total.Total.InProgress.Units + total.Total.Cancelled.Units;
            double totalCost = total.Total.CompletedCost + total.Total.InProgressCost + total.Total.CancelledCost;
            WriteCell(10, 4, 2, _y, (string)(Translation.trx)"Numbers", ReportAlign.Right);
            WriteCell(10, 4, 3, _y, (string)(Translation.trx)Account.Settings.ReportUnitOfMeasure.Plural, ReportAlign.Right);
            if (_acct.Settings.UseOwnPricing)
                WriteCell(10, 4, 4, _y, (string)(Translation.trx)"Cost", ReportAlign.Right);
            WriteCell(10, 4, 7, _y, (string)(Translation.trx)"Numbers", ReportAlign.Right);
            WriteCell(10, 4, 8, _y, (string)(Translation.trx)Account.Settings.ReportUnitOfMeasure.Plural, ReportAlign.Right);
            if (_acct.Settings.UseOwnPricing)
                WriteCell(10, 4, 9, _y, (string)(Translation.trx)"Cost", ReportAlign.Right);
            SingleLineAdvance3();
            WriteCell(10, 4, 1, _y, (string)(Translation.trx)"Total Work Orders", ReportAlign.Left);
            WriteCell(10, 4, 2, _y, total.Total.WoCount.ToString(), ReportAlign.Right);
            WriteCell(10, 4, 3, _y, totalNumber.ToString("N3", MixLogicSettings.Settings.UserCulture), ReportAlign.Right);
            if (_acct.Settings.UseOwnPricing)
                WriteCell(10, 4, 4, _y, totalCost.ToString("N2", MixLogicSettings.Settings.UserCulture), ReportAlign.Right);
            // Averages divide by the work order count only when it is above zero, so an empty
            // report shows 0 rather than a division by zero. For example, 4.5 units across 3 work
            // orders shows 1.500.
            if (total.Total.WoCount > 0)
            {
                totalNumber /= (double)total.Total.WoCount;
                totalCost /= (double)total.Total.WoCount;
            }
            WriteCell(10, 4, 6, _y, (string)(Translation.trx)"Average Work Order", ReportAlign.Left);
            WriteCell(10, 4, 7, _y, total.Total.WoCount.ToString(), ReportAlign.Right);
            WriteCell(10, 4, 8, _y, totalNumber.ToString("N3", MixLogicSettings.Settings.UserCulture), ReportAlign.Right);
            if (_acct.Settings.UseOwnPricing)
                WriteCell(10, 4, 9, _y, totalCost.ToString("N2", MixLogicSettings.Settings.UserCulture), ReportAlign.Right);

            // Underlines the left and the right heading groups separately, leaving the gap at
            // column 5 blank.
            _pg.DrawLine(_columns[0], _y - 6, _columns[4], _y - 6, Color.Black);
            _pg.DrawLine(_columns[5], _y - 6, _columns[9], _y - 6, Color.Black);

            SingleLineAdvance3();
            WriteCell(10, 4, 1, _y, (string)(Translation.trx)"Mixes", ReportAlign.Left);
            WriteCell(10, 4, 6, _y, (string)(Translation.trx)"Mixes", ReportAlign.Left);
            SingleLineAdvance3();

            // Each status row reuses totalNumber and totalCost, resetting them first because the
            // average step above divided them in place.
            totalNumber = total.Total.Completed.Units;
            totalCost = total.Total.CompletedCost;
            WriteCell(10, 3, 1, _y, (string)(Translation.trx)"Total Complete", ReportAlign.Left);
            WriteCell(10, 3, 2, _y, total.Total.CompletedCount.ToString(), ReportAlign.Right);
            WriteCell(10, 3, 3, _y, totalNumber.ToString("N3", MixLogicSettings.Settings.UserCulture), ReportAlign.Right);
            if (_acct.Settings.UseOwnPricing)
                WriteCell(10, 3, 4, _y, totalCost.ToString("N2", MixLogicSettings.Settings.UserCulture), ReportAlign.Right);
            // Same guard as above: with no completed mixes, the row shows the raw totals, which
            // are 0.
            if (total.Total.CompletedCount > 0)
            {
                totalNumber /= (double)total.Total.CompletedCount;
                totalCost /= (double)total.Total.CompletedCount;
            }
            WriteCell(10, 3, 6, _y, (string)(Translation.trx)"Average Complete", ReportAlign.Left);
            WriteCell(10, 3, 7, _y, total.Total.CompletedCount.ToString(), ReportAlign.Right);
            WriteCell(10, 3, 8, _y, totalNumber.ToString("N3", MixLogicSettings.Settings.UserCulture), ReportAlign.Right);
            if (_acct.Settings.UseOwnPricing)
                WriteCell(10, 3, 9, _y, totalCost.ToString("N2", MixLogicSettings.Settings.UserCulture), ReportAlign.Right);
            SingleLineAdvance3();

            totalNumber = total.Total.InProgress.Units;
            totalCost = total.Total.InProgressCost;
            WriteCell(10, 3, 1, _y, (string)(Translation.trx)"Total In Progress", ReportAlign.Left);
            WriteCell(10, 3, 2, _y, total.Total.InProgressCount.ToString(), ReportAlign.Right);
            WriteCell(10, 3, 3, _y, totalNumber.ToString("N3", MixLogicSettings.Settings.UserCulture), ReportAlign.Right);
            if (_acct.Settings.UseOwnPricing)
                WriteCell(10, 3, 4, _y, totalCost.ToString("N2", MixLogicSettings.Settings.UserCulture), ReportAlign.Right);
            // Averages in-progress quantity and cost over the in-progress count, when that count
            // is above zero.
            if (total.Total.InProgressCount > 0)
            {
                totalNumber /= (double)total.Total.InProgressCount;
                totalCost /= (double)total.Total.InProgressCount;
            }
            WriteCell(10, 3, 6, _y, (string)(Translation.trx)"Average In Progress", ReportAlign.Left);
            WriteCell(10, 3, 7, _y, total.Total.InProgressCount.ToString(), ReportAlign.Right);
            WriteCell(10, 3, 8, _y, totalNumber.ToString("N3", MixLogicSettings.Settings.UserCulture), ReportAlign.Right);
            if (_acct.Settings.UseOwnPricing)
                WriteCell(10, 3, 9, _y, totalCost.ToString("N2", MixLogicSettings.Settings.UserCulture), ReportAlign.Right);
            SingleLineAdvance3();

            totalNumber = total.Total.Cancelled.Units;
            totalCost = total.Total.CancelledCost;
            WriteCell(10, 3, 1, _y, (string)(Translation.trx)"Total Cancelled", ReportAlign.Left);
            WriteCell(10, 3, 2, _y, total.Total.CancelledCount.ToString(), ReportAlign.Right);
            WriteCell(10, 3, 3, _y, totalNumber.ToString("N3", MixLogicSettings.Settings.UserCulture), ReportAlign.Right);
            if (_acct.Settings.UseOwnPricing)
                WriteCell(10, 3, 4, _y, totalCost.ToString("N2", MixLogicSettings.Settings.UserCulture), ReportAlign.Right);
            // Averages cancelled quantity and cost over the cancelled count, when that count is
            // above zero.
            if (total.Total.CancelledCount > 0)
            {
                totalNumber /= (double)total.Total.CancelledCount;
                totalCost /= (double)total.Total.CancelledCount;
            }
            WriteCell(10, 3, 6, _y, (string)(Translation.trx)"Average Cancelled", ReportAlign.Left);
            WriteCell(10, 3, 7, _y, total.Total.CancelledCount.ToString(), ReportAlign.Right);
            WriteCell(10, 3, 8, _y, totalNumber.ToString("N3", MixLogicSettings.Settings.UserCulture), ReportAlign.Right);
            if (_acct.Settings.UseOwnPricing)
                WriteCell(10, 3, 9, _y, totalCost.ToString("N2", MixLogicSettings.Settings.UserCulture), ReportAlign.Right);

            SingleLineAdvance3();

            // create report record in database
            _report = ao.ObjectMap.ActiveMap.Report;
            // Account and owner are both set to the session account; CreateDate holds the local
            // time as a ticks string.
            _report.AccountGUID = PageState.SessionInformation.AccountGUID;
            _report.OwnerGUID = PageState.SessionInformation.AccountGUID;
            _report.Name = reportName;
            _report.CreateDate = PageState.SessionInformation.GetLocalDateTime.Ticks.ToString();
            // The finished document is stored as text in the record, so everything must be drawn
            // before this line.
            _report.Document = _document.ToString();
            _mgr.SaveReports(_report);

            // The completion message is sent only after the record has been saved.
            SendReportCompleteMessage(_report);
        }

        private void PuColumnHeader()
        {
            // Draws the rule 6 above the current _y, then steps _y by _lineHeight before writing
            // the headings.
            _pg.DrawLine(_columns[0], _y - 6, _columns[_columns.Length - 1], _y - 6, Color.Black);
            _y += _lineHeight;
            WriteCell(10, 4, 1, _y, (string)(Translation.trx)"Product Category", ReportAlign.Left, 5);
            WriteCell(10, 4, 2, _y, (string)(Translation.trx)"Product Name", ReportAlign.Left, 5);
            Translator.PushTranslationContext(Translation.TranslationContext.AppData_UnitsOfMeasure);
            WriteCell(10, 4, 3, _y, (string)(Translation.trx)_acct.Settings.ReportUnitOfMeasure.Plural, ReportAlign.Left, 5);
            Translator.PopTranslationContext();
            // The Value heading is shown only when _showValue is set.
            if (_showValue)
                WriteCell(10, 4, 4, _y, (string)(Translation.trx)"Value", ReportAlign.Left, 5);
            SingleLineAdvance(true);
        }

        /// <summary>
        /// Adds one ingredient's volume and value to the item found under category, then product
        /// number, then ingredient description, inside curBrand.
        /// </summary>
        private void Pu2(Ingredient fc, List<string> productCategories, Group curBrand)
        {
            // Goes on only when the category is in the list, matched exactly as given, or when the
            // category is empty.
            if (!(productCategories.Contains(fc.ProductCategoryDescription) || fc.ProductCategoryDescription == ""))
                return;

            // Ingredients with no actual grams are ignored and create no item.
            if (fc.ActualGrams == 0)
                return;

            ReportItem item = curBrand.FindSubGroup(fc.ProductCategoryDescription).FindSubGroup(fc.ProductNr).FindItem(fc.IngredientDescription);
            double un = 0;
            double grav;
            // When the gravity fails to parse or is not positive, un stays 0, so the item is still
            // made but adds nothing to quantity or value.
            double.TryParse(fc.SpecificGravity, out grav);
            if (grav > 0)
            {
                // Grams divided by gravity give millilitres, and dividing by 1000 gives litres;
                // for example, 1500 g at gravity 1.5 gives 1.0 litre.
                un = fc.ActualGrams / grav / 1000.0;
            }

            // The litres are converted into the report unit for the quantity, while the value
            // below is priced from the unconverted litres.
            UOM amt = UOM.CreateAUOM(un, "liter");
            amt.ConvertTo(_acct.Settings.ReportUnitOfMeasure.Singular);

            item.Quantity += amt.Units;
            item.Value += un * fc.PricePerLiter;
        }
        #endregion
    }
}
