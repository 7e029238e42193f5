/*
 * Builds the detail and summary VOC reports as landscape PDF pages from an account's mix history.
 * Each builder loads history queue items for a date range and keeps those that match the brand
 * filter and were last mixed inside the range. It spreads each item over its billings, optionally
 * for one spray booth only, collects the figures into nested groups, and then draws a header, rows
 * and totals. It finishes by saving the document as a report and sending a completion message. The
 * builders and the column-header helpers share the partial class's drawing state (_document, _pg,
 * _columns, _y, _lineHeight), so each builder replaces the document, page and column edges before
 * any header helper reads them.
 */
#region

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Web;
using caldafen;
using AppObject;
using ValtaDex.PDF;
using MixLogic.App;
using MixLogicData;
using MixLogicSettings;
using PaintObject;
using ValtaDex;
using Translation;
using UniversalObject;
using Brand=PaintObject.Brand;
using Ratio=PaintObject.Ratio;

#endregion

namespace MixLogic.Reports
{
    internal partial class Builder : App.StandardPage, IUIPage
    {
        #region VOC Methods

        /// <summary>
        /// Detail report: one row per billing (or per unbilled mix), grouped by work order number,
        /// followed by a grand total row. The items are gathered first, so every group exists and
        /// can be sorted before anything is drawn.
        /// </summary>
        private void BuildVoc(string brand, long fromDateTicks, long toDateTicks, string dateDisplay)
        {
            Logger.LogNet.Debug("BuildVoc");
            // Both values are read once: the unit every sprayed amount is converted to, and the
            // format string used for the printed VOC figures.
            string vocUnit = GetVocUnit;
            string vocPrecision = GetVocPrecision;

            // A fresh document, page and column header choice are set here so that nothing from a
            // previously built report carries into this one.
            _whichColumnHeader = 2;
            _document = new PDFHeader();
            SetPageDimensions(true);

            // Landscape Dimensions
            _pg = new PDFPage(_document, _pageWidth, _pageHeight, _reportLanguageName, _showLogo);
            // These are the x positions of the column edges. Column n is drawn between
            // _columns[n-1] and _columns[n]; for example, Formula (column 3) gets 359 - 211 = 148
            // units of width.
            _columns = new[] {36, 144, 211, 359, 542, 614, 668, 727, 786};

            StockItemList stockItemList;
            // The query already receives the date range, but the loop below still checks
            // LastMixedDate on its own, because only items whose parsed mix date falls in the
            // range are reported.
            QueueItemList queueItemList = _mgr.FillQueueItems(PageState.SessionInformation.AccountGUID,
                                                              "", "History", "", "", "", "", "", "", fromDateTicks,
                                                              toDateTicks);
            var topLevelGroup = new Group2();

            foreach (QueueItem queueItem in queueItemList)
            {
                // Mixes with nothing poured contribute no row at all. The summary report does not
                // apply this filter.
                if (queueItem.AmountPoured.Units == 0)
                {
                    continue;
                }

                // An empty brand means every brand is included.
                if (brand != "" && queueItem.BrandName != brand)
                {
                    continue;
                }

                DateTime lastMixDate;
                // All three conditions must hold: the item needs a status, LastMixedDate must
                // parse as a date, and its ticks must fall inside the inclusive range. An
                // unparsable date drops the item silently.
                if (queueItem.MixStatus != "" &&
                    (DateTime.TryParse(queueItem.LastMixedDate, out lastMixDate) &&
                     lastMixDate.Ticks >= fromDateTicks &&
                     lastMixDate.Ticks <= toDateTicks))
                {
                    // Stock data is loaded into the formula before the VOC rates are calculated
                    // from it further down.
                    stockItemList = _mgr.FillStockItems(PageState.SessionInformation.AccountGUID, queueItem.Formula);
                    queueItem.Formula.UpdateStockInfo(stockItemList, _acct.Settings.PaintItemInventory);

                    BillingList billings = _mgr.FillBillings("", queueItem.GUID, "");
                    // A billed mix is split into one row for each billing. An unbilled mix is
                    // handled in the else branch as a single row.
                    if (billings.Count > 0)
                    {
                        foreach (Billing billing in billings)
                        {
                            // When the booth filter is on, only billings for the selected booth
                            // are kept. Billings for other booths are skipped, so part of a mix
                            // can drop out of the report.
                            if (!this.ld_cbPrintForBooth || billing.SprayBoothGUID == this.ld_selPrintForBooth)
                            {
                                // Rows are grouped by work order number. An empty work order
                                // number would land in the same "" group used for unbilled mixes.
                                Group1 group1 = topLevelGroup.FindSubGroup(billing.WorkOrderNumber);
                                var reportItem = new ReportItem()
                                {
                                    Name = CultureFormatter.DateString(queueItem.LastMixedDate,
                                                                       PageState.SessionInformation.
                                                                           LocalShortDatePattern),
                                    Formula = queueItem.MixDescription,
                                    Additives = queueItem.AdditiveList("; "),
                                    Ratio = queueItem.RatioString()
                                };
                                // The sprayed amount is copied, converted to the report unit,
                                // scaled to this billing's share by Percentage/100, and then
                                // rounded to 2 places.
                                reportItem.Sprayed.CloneFromObject(queueItem.AmountSprayed);
                                reportItem.Sprayed.ConvertTo(vocUnit);
                                reportItem.Sprayed.Units *= (billing.Percentage/100);
                                reportItem.Sprayed.Units = Math.Round(reportItem.Sprayed.Units, 2);
                                // Each figure is rounded to 2 places before it is multiplied, and
                                // the product is rounded again. For example, a rate of 3.456
                                // becomes 3.46, and with 2.00 sprayed the VOC sprayed is 6.92.
                                reportItem.Voc =
                                    queueItem.Formula.CalculateVOCRate(Account.Settings.VocReportingUnits);
                                reportItem.Voc = Math.Round(reportItem.Voc, 2);
                                reportItem.VocSprayed = (reportItem.Voc*reportItem.Sprayed.Units);
                                reportItem.VocSprayed = Math.Round(reportItem.VocSprayed, 2);
                                // This is the exempt-adjusted rate. Its product with the sprayed
                                // amount is what the VOC columns and the VOC total actually print.
                                reportItem.Exempt =
                                    queueItem.Formula.CalculateVOCMinusExemptRate(Account.Settings.
                                                                                      VocReportingUnits);
                                reportItem.Exempt = Math.Round(reportItem.Exempt, 2);
                                reportItem.ExemptSprayed = (reportItem.Exempt*reportItem.Sprayed.Units);
                                reportItem.ExemptSprayed = Math.Round(reportItem.ExemptSprayed, 2);
                                group1.Items.Add(reportItem);
                            }
                        }
                    }
                    else
                    {
                        // Unbilled mixes go into the "" group, which is printed as "N/A". No booth
                        // filter and no percentage apply here, and Name keeps the stored
                        // LastMixedDate text instead of the culture-formatted date.
                        Group1 subGroup = topLevelGroup.FindSubGroup("");
                        var reportItem = new ReportItem()
                        {
                            Name = queueItem.LastMixedDate,
                            Formula = queueItem.MixDescription,
                            Additives = queueItem.AdditiveList("; "),
                            Ratio = queueItem.RatioString()
                        };
                        reportItem.Sprayed.CloneFromObject(queueItem.AmountSprayed);
                        reportItem.Sprayed.ConvertTo(vocUnit);
                        reportItem.Sprayed.Units = Math.Round(reportItem.Sprayed.Units, 2);
                        reportItem.Voc = queueItem.Formula.CalculateVOCRate(Account.Settings.VocReportingUnits);
                        reportItem.Voc = Math.Round(reportItem.Voc, 2);
                        reportItem.VocSprayed = (reportItem.Voc*reportItem.Sprayed.Units);
                        reportItem.VocSprayed = Math.Round(reportItem.VocSprayed, 2);
                        reportItem.Exempt =
                            queueItem.Formula.CalculateVOCMinusExemptRate(Account.Settings.VocReportingUnits);
                        reportItem.Exempt = Math.Round(reportItem.Exempt, 2);
                        reportItem.ExemptSprayed = (reportItem.Exempt*reportItem.Sprayed.Units);
                        reportItem.ExemptSprayed = Math.Round(reportItem.ExemptSprayed, 2);
                        subGroup.Items.Add(reportItem);
                    }
                }
            }

            // Drawing starts 36 units below the top of the page, and _y then moves down the page
            // as lines are written.
            _y = _pageHeight - 36;

            string boothDetail = string.Empty;
            // The header names the selected booth and its permit number. If several booths match,
            // the last one wins; if none match, the detail stays empty.
            if (this.ld_cbPrintForBooth)
            {
                foreach (SprayBooth booth in _mgr.FillSprayBooths(PageState.SessionInformation.AccountGUID, "", "", ""))
                {
                    if (booth.GUID == this.ld_selPrintForBooth)
                    {
                        boothDetail = booth.Name + " (" + booth.PermitNumber + ")";
                    }
                }
            }

            var reportName = (string) (trx) "VOC Report (Detail)";
            StandardReportHeader(reportName, dateDisplay, boothDetail);
            // Two rules one unit apart form a double line under the report header.
            _pg.DrawLine(_columns[0], _y - 6, _columns[8], _y - 6, Color.Black);
            _pg.DrawLine(_columns[0], _y - 5, _columns[8], _y - 5, Color.Black);
            _y -= 25;
            VocColumnHeader();

            // The total starts as zero volume in the report unit so that IncreaseBy can add each
            // row's converted amount to it.
            var sprayedTotal = UOM.CreateAUOM(0, vocUnit, "volume"); // initialize to 0 volume
            double vocSprayedTotal = 0;
            double exemptSprayedTotal = 0;

            //List Loop
            for (int group1Counter = 0; group1Counter < 2; group1Counter++)
            {
                // There are two passes over the same groups. Pass 0 prints every named work order
                // group and pass 1 prints only the "" group, so unbilled or unnumbered rows always
                // come last.
                topLevelGroup.SubGroups.Sort(new Group1.Group1Comparer());
                foreach (Group1 group1 in topLevelGroup.SubGroups)
                {
                    // This condition skips the unnamed group on the first pass and the named
                    // groups on the second.
                    if (group1Counter == 0 && group1.Name == "" ||
                        group1Counter != 0 && group1.Name != "") continue;
                    bool displayGroupName = true;
                    group1.Items.Sort(new ReportItem.ReportItemComparer());
                    foreach (ReportItem reportItem in group1.Items)
                    {
                        // The row height is the larger of the Formula and Additives line counts
                        // once each text is wrapped to its column width.
                        int extraLines =
                            Math.Max(
                                SmartSplit(reportItem.Formula, _columns[3] - _columns[2], 10, (int) FontStyle.Regular, 10).
                                    Count,
                                SmartSplit(reportItem.Additives, _columns[4] - _columns[3], 10,
                                           (int) FontStyle.Regular, 10).Count);
                        // A row that wraps and would run below the 36-unit margin sets
                        // _needsNewPage, leaving the page break to the line-advance helper.
                        if (extraLines > 1 && _y + (_lineHeight*extraLines) < 36)
                        {
                            _needsNewPage = true;
                        }

                        // A work order name is printed only on the group's first row, because the
                        // flag is then cleared. The "N/A" branch never clears it, so "N/A" appears
                        // on every row of the unnamed group.
                        if (displayGroupName)
                        {
                            // Only do this once for a group of items with the same subgroup; I.E., ignore all other items with the same group
                            if (group1.Name != "")
                            {
                                WriteCell(10, 3, 1, _y, group1.Name, ReportAlign.Left, 10); /* Subgroup: Order Number */
                                displayGroupName = false;
                            }
                            else
                            {
                                WriteCell(10, 3, 1, _y, (string) (trx) "N/A", ReportAlign.Left, 10);
                            }
                        }
                        WriteCell(10, 3, 2, _y, reportItem.Name, ReportAlign.Left); /* Date */
                        WriteCell(10, 3, 3, _y, reportItem.Formula, ReportAlign.Left); /* Formula */
                        WriteCell(10, 3, 4, _y, reportItem.Additives, ReportAlign.Left); /* Additives */
                        WriteCell(10, 3, 5, _y, reportItem.Ratio, ReportAlign.Left); /* Ratio */
                        // The Sprayed cell shows the amount with 2 decimals and its unit. The two
                        // VOC cells print the exempt-adjusted values in the account's precision
                        // and the user's culture.
                        WriteCell(10, 3, 6, _y, reportItem.Sprayed.Display("N2", true, MixLogicSettings.Settings.UserCulture),
                                  ReportAlign.Right); /* Sprayed */
                        WriteCell(10, 3, 7, _y, reportItem.Exempt.ToString(vocPrecision, MixLogicSettings.Settings.UserCulture),
                                  ReportAlign.Right); /* VOC */
                        WriteCell(10, 3, 8, _y, reportItem.ExemptSprayed.ToString(vocPrecision, MixLogicSettings.Settings.UserCulture),
                                  ReportAlign.Right); /* VOC Sprayed */

                        // The page moves down one extra line for each wrapped line beyond the
                        // first, and then one regular line, so the next row starts below the
                        // tallest cell.
                        for (int count = 0; count < extraLines - 1; count++)
                        {
                            SingleLineAdvance(false, false);
                        }
                        SingleLineAdvance(false);

                        // Totals add up the rounded per-row values, so the grand total equals the
                        // sum of the printed rows.
                        sprayedTotal.IncreaseBy(reportItem.Sprayed);
                        vocSprayedTotal += reportItem.VocSprayed;
                        exemptSprayedTotal += reportItem.ExemptSprayed;
                    }
                }
            }

            // The total row sits under the last data row and fills only the Sprayed and VOC
            // Sprayed columns.
            WriteCell(10, 4, 2, _y, (string) (trx) "Total", ReportAlign.Left); /* Total */
            WriteCell(10, 3, 6, _y, sprayedTotal.Display("N2", true, MixLogicSettings.Settings.UserCulture),
                      ReportAlign.Right); /* Sprayed Total */
            WriteCell(10, 3, 8, _y, exemptSprayedTotal.ToString(vocPrecision, MixLogicSettings.Settings.UserCulture),
                      ReportAlign.Right); /* VOC Sprayed Total */
            SingleLineAdvance(true);

            // The finished PDF text is stored as a report owned by the account, stamped with the
            // session's local time in ticks, and saved before the completion message is sent.
            _report = caldafen.ObjectMap.ActiveMap.Report;
            _report.AccountGUID = PageState.SessionInformation.AccountGUID;
            _report.OwnerGUID = PageState.SessionInformation.AccountGUID;
            _report.Name = reportName;
            _report.CreateDate = PageState.SessionInformation.GetLocalDateTime.Ticks.ToString();
            _report.Document = _document.ToString();
            _mgr.SaveReports(_report);

            // Send message
            SendReportCompleteMessage(_report);
        }

        /// <summary>
        /// Draws the two-row column header for the summary layout. It uses only relative positions
        /// from the last column, so it works with both the 4-edge and the 5-edge column sets.
        /// </summary>
        private void VocSummaryColumnHeader()
        {
            // With 4 edges lastCol is 3; with 5 it is 4. The three VOC-related columns are always
            // lastCol-2, lastCol-1 and lastCol.
            int lastCol = _columns.Length - 1;

            _pg.DrawLine(_columns[0], _y + 14, _columns[lastCol], _y + 14, Color.Black);
            // The "Total VOC" caption spans from edge lastCol-2 to edge lastCol, covering the last
            // two columns.
            WriteCell(10, 4, lastCol - 2, lastCol, _y, (string) (trx) "Total VOC", ReportAlign.Center);

            // Draw Column 1 - Outer edges
            DrawColumnSeperator(0, _y, true);
            // The separator at lastCol-1 is skipped so that no line cuts through the spanning
            // caption on this row.
            for (int i = 0; i <= lastCol; i++)
            {
                if (i == lastCol - 1)
                {
                    continue;
                }
                DrawColumnSeperator(i, _y, false);
            }

            // A silver rule under the span separates the caption from the per-column labels
            // beneath it.
            _pg.DrawLine(_columns[lastCol - 2], _y - 6, _columns[lastCol], _y - 6, Color.Silver);

            // The second header row is written one line height away from the first.
            _y += _lineHeight;

            // The Date label appears only when subtotals by date are on, which is also the only
            // case where the column set reserves space for it.
            if (ld_cbVocSubtotalByDate)
                WriteCell(10, 4, 1, _y, (string) (trx) "Date", ReportAlign.Left); /* Date */
            // Category and Sprayed share column lastCol-2: one is left-aligned and the other
            // right-aligned in the same cell.
            WriteCell(10, 4, lastCol - 2, _y, (string) (trx) "Category", ReportAlign.Left);
            WriteCell(10, 4, lastCol - 2, _y, (string) (trx) "Sprayed", ReportAlign.Right);
            WriteCell(10, 4, lastCol - 1, _y, (string) (trx) Account.Settings.VocReportingUnits, ReportAlign.Right);
            WriteCell(10, 4, lastCol, _y, (string) (trx) "Sprayed", ReportAlign.Right);

            SingleLineAdvance(true);
            // This records the y of the first data line. BuildVocSummary compares against it so
            // that no separator rule is drawn above the first group.
            _forFirstLine = _y;
            /* End Column Header */
        }

        /// <summary>
        /// Summary report: sprayed volume and exempt-adjusted VOC totals by product category,
        /// either within each mix date or in one undated group. An optional cross-date total per
        /// category and a report total follow.
        /// </summary>
        private void BuildVocSummary(string brand, long fromDateTicks, long toDateTicks, string dateDisplay)
        {
            Logger.LogNet.Debug("BuildVocSummary");
            string vocUnit = GetVocUnit;
            string vocPrecision = GetVocPrecision;

            // This starting list is replaced inside the loop for each reported item.
            StockItemList stockItemList = PaintObject.ObjectMap.ActiveMap.ListStockItem;
            _whichColumnHeader = 10;
            _document = new PDFHeader();
            SetPageDimensions(true);

            // Landscape Dimensions
            _pg = new PDFPage(_document, _pageWidth, _pageHeight, _reportLanguageName, _showLogo);
            // Subtotalling by date adds a date column, so there are five column edges instead of
            // four.
            _columns = (ld_cbVocSubtotalByDate)
                           ? new[] {211, 359, 542, 601, 660}
                           : new [] {285, 468, 527, 586};

            // topLevelGroup holds the date groups and each date group holds category groups.
            // itemsGroup holds one item per category name across all dates, which feeds the
            // per-category totals at the end.
            var topLevelGroup = new Group();
            var itemsGroup = new Group1();

            QueueItemList queueItemList = _mgr.FillQueueItems(PageState.SessionInformation.AccountGUID,
                                                              "", "History", "", "", "", "", "", "", fromDateTicks,
                                                              toDateTicks);
            // Items are sorted by LastMixedDate using the "-LastMixedDate" key before grouping.
            // The date groups are therefore created in that order, and they are printed in that
            // order because they are never re-sorted.
            queueItemList.Sort(new QueueItemList.QueueItemSorter("-LastMixedDate"));
            foreach (QueueItem queueItem in queueItemList)
            {
                if (brand != "" && queueItem.BrandName != brand)
                {
                    continue;
                }

                DateTime lastMixDate;
                // The same status and date-range checks apply as in the detail report. Items with
                // nothing poured are not skipped here.
                if (queueItem.MixStatus != "" &&
                    (DateTime.TryParse(queueItem.LastMixedDate, out lastMixDate) &&
                     lastMixDate.Ticks >= fromDateTicks &&
                     lastMixDate.Ticks <= toDateTicks))
                {
                    stockItemList = _mgr.FillStockItems(PageState.SessionInformation.AccountGUID, queueItem.Formula);
                    queueItem.Formula.UpdateStockInfo(stockItemList, _acct.Settings.PaintItemInventory);

                    BillingList billings = _mgr.FillBillings("", queueItem.GUID, "");
                    if (billings.Count > 0)
                    {
                        foreach (Billing billing in billings)
                        {
                            if (!ld_cbPrintForBooth || billing.SprayBoothGUID == ld_selPrintForBooth)
                            {
                                // With date subtotals each mix date text gets its own group;
                                // otherwise every item shares the single "" group.
                                Group group1 = (ld_cbVocSubtotalByDate)
                                                   ? topLevelGroup.FindSubGroup(queueItem.LastMixedDate)
                                                   : topLevelGroup.FindSubGroup("");
                                // Ready-to-spray products are grouped by their product category.
                                // All others use the category of the brand's first family, or
                                // "Unknown" when the brand has no families.
                                Group group2 =
                                    group1.FindSubGroup(queueItem.MixType=="Product RTS"?queueItem.Formula.Ratio.ProductCategory:(queueItem.Brand.Families.Count > 0 ? queueItem.Brand.Families[0].Category : "Unknown"));
                                // This is the cross-date accumulator for this category. Items are
                                // looked up by the category name chosen above.
                                ReportItem reportItem = itemsGroup.FindItem(group2.Name);
                                // A total that is still zero is switched to the report unit before
                                // anything is added to it. The category's descriptive fields are
                                // also filled from the first item that reaches it.
                                if (group2.Total.Sprayed.Units == 0)
                                {
                                    group2.Total.Sprayed.ConvertTo(vocUnit);
                                    group2.Total.Name =
                                        CultureFormatter.DateString(queueItem.LastMixedDate,
                                                                    PageState.SessionInformation.
                                                                        LocalShortDatePattern);
                                    group2.Total.Formula = group2.Name;
                                    group2.Total.Additives = queueItem.AdditiveList("; ");
                                    group2.Total.Ratio = queueItem.RatioString();
                                }
                                if (group1.Total.Sprayed.Units == 0)
                                {
                                    group1.Total.Sprayed.ConvertTo(vocUnit);
                                }
                                if (reportItem.Sprayed.Units == 0)
                                {
                                    reportItem.Sprayed.ConvertTo(vocUnit);
                                }
                                if (topLevelGroup.Total.Sprayed.Units == 0)
                                {
                                    topLevelGroup.Total.Sprayed.ConvertTo(vocUnit);
                                }

                                // temp starts as zero litres and is then overwritten with the
                                // mix's sprayed amount. That amount is scaled to the billing's
                                // share, converted to the report unit and rounded to 2 places
                                // before it is added.
                                var temp = UOM.CreateAUOM(0, "Liter", "Volume");
                                temp.CloneFromObject(queueItem.AmountSprayed);

                                temp.Units *= (billing.Percentage/100);
                                temp.ConvertTo(vocUnit);
                                temp.Units = Math.Round(temp.Units, 2);
                                group2.Total.Sprayed.IncreaseBy(temp);

                                // The VOC rate is rounded to 2 places before it is multiplied by
                                // the billing's share of the volume.
                                double tempVoc =
                                    queueItem.Formula.CalculateVOCRate(Account.Settings.VocReportingUnits);
                                tempVoc = Math.Round(tempVoc, 2);

                                group2.Total.Voc += (tempVoc*temp.Units);
                                group2.Total.VocSprayed += (tempVoc*temp.Units);
                                // Exempt is overwritten with each new item's rate, so after the
                                // loop it holds the rate of the category's last item.
                                // ExemptSprayed, by contrast, accumulates and is re-rounded to 2
                                // places after every addition.
                                group2.Total.Exempt =
                                    queueItem.Formula.CalculateVOCMinusExemptRate(Account.Settings.VocReportingUnits);
                                group2.Total.Exempt = Math.Round(group2.Total.Exempt, 2);
                                group2.Total.ExemptSprayed += (group2.Total.Exempt*temp.Units);
                                group2.Total.ExemptSprayed = Math.Round(group2.Total.ExemptSprayed, 2);

                                // The same rounded exempt-adjusted amount is added at every level:
                                // the category item, the date group and the report total. Each
                                // level's figure is therefore the sum of the same rounded parts.
                                reportItem.Sprayed.IncreaseBy(temp);
                                reportItem.ExemptSprayed += Math.Round((group2.Total.Exempt * temp.Units), 2);

                                group1.Total.Sprayed.IncreaseBy(temp);
                                group1.Total.ExemptSprayed += Math.Round((group2.Total.Exempt * temp.Units), 2);

                                topLevelGroup.Total.Sprayed.IncreaseBy(temp);
                                topLevelGroup.Total.ExemptSprayed += Math.Round((group2.Total.Exempt * temp.Units), 2);
                            }
                        }
                    }
                    else if (!ld_cbPrintForBooth)
                    {
                        // Unbilled mixes are counted only when the booth filter is off. Their
                        // category comes from the product category whenever one is set, whatever
                        // the mix type, and the full sprayed amount is used with no percentage
                        // applied.
                        Group group1 = (ld_cbVocSubtotalByDate)
                                           ? topLevelGroup.FindSubGroup(queueItem.LastMixedDate)
                                           : topLevelGroup.FindSubGroup("");
                        Group group2 = (queueItem.Formula.Ratio.ProductCategory.Length > 0)
                                           ? group1.FindSubGroup(queueItem.Formula.Ratio.ProductCategory)
                                           : group1.FindSubGroup((queueItem.Brand.Families.Count > 0)
                                                                     ? queueItem.Brand.Families[0].Category
                                                                     : "Unknown");
                        ReportItem reportItem = itemsGroup.FindItem(group2.Name);

                        if (group2.Total.Sprayed.Units == 0)
                        {
                            group2.Total.Sprayed.ConvertTo(vocUnit);
                            group2.Total.Name = CultureFormatter.DateString(queueItem.LastMixedDate,
                                                                            PageState.SessionInformation.
                                                                                LocalShortDatePattern);
                            group2.Total.Formula = group2.Name;
                            group2.Total.Additives = queueItem.AdditiveList("; ");
                            group2.Total.Ratio = queueItem.RatioString();
                        }
                        if (reportItem.Sprayed.Units == 0)
                        {
                            reportItem.Sprayed.ConvertTo(vocUnit);
                        }
                        if (topLevelGroup.Total.Sprayed.Units == 0)
                        {
                            topLevelGroup.Total.Sprayed.ConvertTo(vocUnit);
                        }
                        if (topLevelGroup.Total.Sprayed.Units == 0)
                        {
                            topLevelGroup.Total.Sprayed.ConvertTo(vocUnit);
                        }

                        // If nothing was sprayed, temp remains zero litres. temp2 is a zero volume
                        // in the report unit, used to seed any total that is still empty.
                        UOM temp = UOM.CreateAUOM(0, "Liter", "Volume");
                        UOM temp2 = UOM.CreateAUOM(0, "Liter", "Volume");
                        if (queueItem.AmountSprayed.Units != 0)
                        {
                            temp.CloneFromObject(queueItem.AmountSprayed);
                        }
                        temp.ConvertTo(vocUnit);
                        temp2.ConvertTo(vocUnit);

                        // A total that is still zero is replaced by a zero volume in the report
                        // unit, so IncreaseBy adds into a value already in that unit.
                        if (group2.Total.Sprayed.Units == 0)
                        {
                            group2.Total.Sprayed.CloneFromObject(temp2);
                        }
                        if (group1.Total.Sprayed.Units == 0)
                        {
                            group1.Total.Sprayed.CloneFromObject(temp2);
                        }
                        if (topLevelGroup.Total.Sprayed.Units == 0)
                        {
                            topLevelGroup.Total.Sprayed.CloneFromObject(temp2);
                        }

                        // Only the sprayed volume is rounded here. The VOC figures below follow
                        // the same rounding and accumulation as in the billed branch.
                        temp.Units = Math.Round(temp.Units, 2);
                        group2.Total.Sprayed.IncreaseBy(temp);

                        double tempVoc = queueItem.Formula.CalculateVOCRate(Account.Settings.VocReportingUnits);
                        tempVoc = Math.Round(tempVoc, 2);
                        group2.Total.Voc += (tempVoc*temp.Units);
                        group2.Total.VocSprayed += (tempVoc*temp.Units);
                        group2.Total.Exempt =
                            queueItem.Formula.CalculateVOCMinusExemptRate(Account.Settings.VocReportingUnits);
                        group2.Total.Exempt = Math.Round(group2.Total.Exempt, 2);
                        group2.Total.ExemptSprayed += (group2.Total.Exempt*temp.Units);
                        group2.Total.ExemptSprayed = Math.Round(group2.Total.ExemptSprayed, 2);

                        // The rounded exempt amount is added to the category item, the date group
                        // and the report total, exactly as in the billed branch.
                        reportItem.Sprayed.IncreaseBy(temp);
                        reportItem.ExemptSprayed += Math.Round((group2.Total.Exempt*temp.Units), 2);

                        group1.Total.Sprayed.IncreaseBy(temp);
                        group1.Total.ExemptSprayed += Math.Round((group2.Total.Exempt*temp.Units), 2);

                        topLevelGroup.Total.Sprayed.IncreaseBy(temp);
                        topLevelGroup.Total.ExemptSprayed += Math.Round((group2.Total.Exempt*temp.Units), 2);
                    }
                }
            }

            // After grouping, drawing starts 36 units below the top, followed by the header and
            // the booth detail, as in the detail report.
            _y = _pageHeight - 36;

            string boothDetail = string.Empty;
            // lastCol indexes the final column edge, so the rules and cells below adapt to either
            // column set.
            int lastCol = _columns.Length - 1;
            if (ld_cbPrintForBooth)
            {
                foreach (SprayBooth booth in _mgr.FillSprayBooths(PageState.SessionInformation.AccountGUID, "", "", ""))
                {
                    if (booth.GUID == ld_selPrintForBooth)
                    {
                        boothDetail = booth.Name + " (" + booth.PermitNumber + ")";
                    }
                }
            }

            var reportName = (string) (trx) "VOC Report (Summary)";
            StandardReportHeader(reportName, dateDisplay, boothDetail);
            _pg.DrawLine(_columns[0], _y - 6, _columns[lastCol], _y - 6, Color.Black);
            _pg.DrawLine(_columns[0], _y - 5, _columns[lastCol], _y - 5, Color.Black);
            _y -= 25;
            // VocSummaryColumnHeader also records _forFirstLine, which the group loop below relies
            // on.
            VocSummaryColumnHeader();

            //DateList
            foreach (Group dateGroup in topLevelGroup.SubGroups)
            {
                // Each date group needs one line per category plus two: the separator advance and
                // the group total row.
                int extraLines = dateGroup.SubGroups.Count + 2;
                // If the whole group would not fit above the 36-unit margin, a new page is started
                // first, which keeps a date group together.
                if (_y + _lineHeight*extraLines < 36)
                {
                    StartNewPage(out _y);
                }
                // Every group except the first one after the header is preceded by a full-width
                // rule and edge separators.
                if (_y != _forFirstLine)
                {
                    _pg.DrawLine(_columns[0], _y - 6, _columns[lastCol], _y - 6, Color.Black);
                    DrawColumnSeperator(0, _y, true);
                    DrawColumnSeperator(lastCol, _y, true);
                    SingleLineAdvance3();
                }

                // This prints the date group's name. Without date subtotals it is the empty name
                // of the single group.
                WriteCell(10, 3, 1, _y, dateGroup.Name, ReportAlign.Right, 10);

                //CatList
                foreach (Group catGroup in dateGroup.SubGroups)
                {
                    // Only the category text's wrapped height is checked; a multi-line category
                    // that would cross the margin requests a page break.
                    int extraLines2 =
                        SmartSplit(catGroup.Total.Formula, _columns[lastCol - 2] - _columns[lastCol - 3], 10,
                                   (int) FontStyle.Regular, 10).Count;
                    if (extraLines2 > 1 && _y + (_lineHeight*extraLines2) < 36)
                    {
                        _needsNewPage = true;
                    }

                    // The average is exempt VOC sprayed divided by volume sprayed, rounded to 3
                    // places; for example, 12.5 / 4.0 gives 3.125. A category with no volume shows
                    // an empty cell instead of dividing by zero.
                    string vocAverage = (catGroup.Total.Sprayed.Units > 0)
                                            ? Math.Round(
                                                catGroup.Total.ExemptSprayed/catGroup.Total.Sprayed.Units,
                                                3).
                                                      ToString(vocPrecision)
                                            : "";
                    // The category caption is Total.Formula, which was set to the category group's
                    // name when the category first received volume.
                    WriteCell(10, 3, lastCol - 2, _y, (string) (trx) catGroup.Total.Formula, ReportAlign.Left); /* Category */
                    WriteCell(10, 3, lastCol - 2, _y, catGroup.Total.Sprayed.Display("N2", true, MixLogicSettings.Settings.UserCulture),
                              ReportAlign.Right); /* Sprayed */
                    WriteCell(10, 3, lastCol - 1, _y, vocAverage, ReportAlign.Right); /* VOC/L */
                    WriteCell(10, 3, lastCol, _y, catGroup.Total.ExemptSprayed.ToString(vocPrecision, MixLogicSettings.Settings.UserCulture),
                              ReportAlign.Right); /* VOC */

                    // A silver rule under each category row spans from edge lastCol-3 to the right
                    // edge.
                    _pg.DrawLine(_columns[lastCol - 3], _y - 6, _columns[lastCol], _y - 6, Color.Silver);
                    SingleLineAdvance(false, false);
                }
                // The date group's total row uses the group's own accumulated sprayed and exempt
                // VOC amounts.
                WriteCell(10, 4, lastCol - 2, _y, (string) (trx) "Total", ReportAlign.Left); /* Total */
                WriteCell(10, 3, lastCol - 2, _y, dateGroup.Total.Sprayed.Display("N2", true, MixLogicSettings.Settings.UserCulture),
                          ReportAlign.Right); /* Sprayed Total */
                WriteCell(10, 3, lastCol, _y, dateGroup.Total.ExemptSprayed.ToString(vocPrecision, MixLogicSettings.Settings.UserCulture),
                          ReportAlign.Right); /* VOC Sprayed Total */

                SingleLineAdvance(true);
            }

            // The cross-date section is drawn only with date subtotals. Without them the single
            // group's Total row already includes every reported item.
            if (ld_cbVocSubtotalByDate)
            {
                // The whole block needs one line per category plus three for spacing and the
                // report total, and it starts a new page if that space is not available.
                int extraLines = itemsGroup.Items.Count + 3;
                if (_y + _lineHeight*extraLines < 36)
                {
                    StartNewPage(out _y);
                }
                SingleLineAdvance3();
                _pg.DrawLine(_columns[0], _y - 6, _columns[lastCol], _y - 6, Color.Silver);
                SingleLineAdvance3();

                foreach (ReportItem reportItem in itemsGroup.Items)
                {
                    // Here the numerator and denominator are each rounded to 3 places before
                    // dividing; for example, 10.0 / 4.0 gives 2.5. The result is formatted in the
                    // user's culture.
                    string vocAverage = (reportItem.Sprayed.Units > 0)
                                            ? ((Math.Round(reportItem.ExemptSprayed, 3)/Math.Round(reportItem.Sprayed.Units, 3)).ToString(vocPrecision, MixLogicSettings.Settings.UserCulture))
                                            : "";
                    // Each category line is labelled "Total", and its caption is the matching
                    // item's Name.
                    WriteCell(10, 4, 1, _y, (string) (trx) "Total", ReportAlign.Left);
                    WriteCell(10, 3, lastCol - 2, _y, (string) (trx) reportItem.Name, ReportAlign.Left); /* Category */
                    WriteCell(10, 3, lastCol - 2, _y, reportItem.Sprayed.Display("N2", true, MixLogicSettings.Settings.UserCulture),
                              ReportAlign.Right); /* Sprayed */
                    WriteCell(10, 3, lastCol - 1, _y, vocAverage, ReportAlign.Right); /* VOC/L */
                    WriteCell(10, 3, lastCol, _y, reportItem.ExemptSprayed.ToString(vocPrecision, MixLogicSettings.Settings.UserCulture),
                              ReportAlign.Right); /* VOC */
                    SingleLineAdvance(true);
                }
                // Draw the report total for this top level group
                WriteCell(10, 4, 1, _y, (string) (trx) "Report Total", ReportAlign.Left); /* Total */
                // The report total comes from topLevelGroup, which received the same rounded
                // amount as every category and date group.
                WriteCell(10, 3, lastCol - 2, _y,
                          topLevelGroup.Total.Sprayed.Display("N2", true, MixLogicSettings.Settings.UserCulture),
                          ReportAlign.Right); /* Sprayed Total */
                WriteCell(10, 3, lastCol, _y,
                          topLevelGroup.Total.ExemptSprayed.ToString(vocPrecision, MixLogicSettings.Settings.UserCulture),
                          ReportAlign.Right); /* VOC Sprayed Total */
                SingleLineAdvance(true);
            }

            // Saving and notifying follow the same steps as the detail report, under the summary
            // report's name.
            _report = caldafen.ObjectMap.ActiveMap.Report;
            _report.AccountGUID = PageState.SessionInformation.AccountGUID;
            _report.OwnerGUID = PageState.SessionInformation.AccountGUID;
            _report.Name = reportName;
            _report.CreateDate = PageState.SessionInformation.GetLocalDateTime.Ticks.ToString();
            _report.Document = _document.ToString();
            _mgr.SaveReports(_report);

            // Send message
            SendReportCompleteMessage(_report);
        }

        /// <summary>
        /// Draws a two-row header for a 13-edge layout, so _columns must hold at least 13 entries
        /// before this is called.
        /// </summary>
        private void AdvancedVocColumnHeaders()
        {
            // The top rule spans from the first to the last of the 13 edges.
            _pg.DrawLine(_columns[0], _y + 13, _columns[12], _y + 13, Color.Black);

            // Draw Column 1 - Outer edges
            DrawColumnSeperator(0, _y, true);

            // Draw Middle Column Seperators
            DrawColumnSeperator(1, _y, false);
            // Separators 6, 7 and 8 are left out so that the "Component" caption can span edges 5
            // to 9. The rule under that span separates it from the per-column labels.
            DrawColumnSeperator(2, _y, false);
            DrawColumnSeperator(3, _y, false);
            DrawColumnSeperator(4, _y, false);
            DrawColumnSeperator(5, _y, false);
            DrawColumnSeperator(9, _y, false);
            DrawColumnSeperator(10, _y, false);
            DrawColumnSeperator(11, _y, false);
            DrawColumnSeperator(12, _y, false);

            // Draw Middle row seperator
            _pg.DrawLine(_columns[5], _y - 6, _columns[9], _y - 6, Color.Black);

            // The span captions sit on the first row, and the per-column labels go one line height
            // further.
            WriteCell(8, 4, 1, 2, _y, (string) (trx) "Work", ReportAlign.Left);
            WriteCell(8, 4, 5, 9, _y, (string) (trx) "Component", ReportAlign.Center);
            WriteCell(8, 4, 10, 11, _y, (string) (trx) "As Applied", ReportAlign.Center);
            WriteCell(8, 4, 11, 12, _y, (string) (trx) "Emissions", ReportAlign.Center);

            _y += _lineHeight;

            WriteCell(8, 4, 1, _y, (string) (trx) "Date", ReportAlign.Left);
            WriteCell(8, 4, 2, _y, (string) (trx) "Order #", ReportAlign.Left);
            WriteCell(8, 4, 3, _y, (string) (trx) "Component Name", ReportAlign.Left);
            WriteCell(8, 4, 4, _y, (string) (trx) "SAP#", ReportAlign.Left);
            WriteCell(8, 4, 5, _y, (string) (trx) "Mix Ratio", ReportAlign.Left);
            // The unit labels follow the account's VOC unit: gallons and pounds when the unit is
            // pounds per gallon, otherwise litres and grams.
            if (IsVocUnitLbsGallon)
            {
                WriteCell(8, 4, 6, _y, (string) (trx) "Volume (gal)", ReportAlign.Left);
                WriteCell(8, 4, 7, _y, (string) (trx) "Total Mix (gal)", ReportAlign.Left);
                WriteCell(8, 4, 8, _y, (string) (trx) "VOC Reg lbs/gal", ReportAlign.Left);
                WriteCell(8, 4, 9, _y, (string) (trx) "VOC Act lbs/gal", ReportAlign.Left);
                WriteCell(8, 4, 10, _y, (string) (trx) "Sprayed (gal)", ReportAlign.Center);
                WriteCell(8, 4, 11, _y, (string) (trx) "VOC Act lbs/gal", ReportAlign.Center);
                WriteCell(8, 4, 12, _y, (string) (trx) "VOC (lbs)", ReportAlign.Center);
            }
            else if (!IsVocUnitLbsGallon)
            {
                WriteCell(8, 4, 6, _y, (string) (trx) "Volume (L)", ReportAlign.Left);
                WriteCell(8, 4, 7, _y, (string) (trx) "Total Mix (L)", ReportAlign.Left);
                WriteCell(8, 4, 8, _y, (string) (trx) "VOC Reg g/L", ReportAlign.Left);
                WriteCell(8, 4, 9, _y, (string) (trx) "VOC Act g/L", ReportAlign.Left);
                WriteCell(8, 4, 10, _y, (string) (trx) "Sprayed (L)", ReportAlign.Center);
                WriteCell(8, 4, 11, _y, (string) (trx) "VOC Act g/L", ReportAlign.Center);
                WriteCell(8, 4, 12, _y, (string) (trx) "VOC (g)", ReportAlign.Center);
            }

            SingleLineAdvance(true);
        }

        #endregion
    }
}
