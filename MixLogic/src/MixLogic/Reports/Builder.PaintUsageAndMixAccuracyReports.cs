/*
 * Builds two PDF reports from the account's mix history: paint usage and mix accuracy. It also
 * writes the column headers for the mix accuracy and VOC layouts. Each builder fetches history
 * queue items, filters them by brand, status checkboxes and last-mixed date, and reloads each
 * surviving mix in full. It adds the mix's figures into a tree of Group objects, then sorts that
 * tree and writes a standard header, column headings, detail rows and totals through the shared
 * fields _document, _pg, _columns, _y and _showValue. The finished document is serialized into a
 * report, saved, and announced with a completion message; the header methods rely on _columns and
 * _y already being set by their caller.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using ao = caldafen;
using BaseObject;
using ValtaDex;
using ValtaDex.PDF;
using MixLogic.App;
using PaintObject;
using UniversalObject;
using MixLogicSettings;
using Formula = PaintObject.Formula;

namespace MixLogic.Reports
{
    internal partial class Builder : StandardPage, AppObject.IUIPage
    {
        /// <summary>
        /// Lists paint quantities per brand, product category and base, followed by per-category
        /// subtotals for each brand and a grand total. The status filter comes from the ld_cb
        /// fields; the include flags passed in are not read here.
        /// </summary>
        private void BuildPaintUsage(string productCategories, string brand, long fromDateTicks, long toDateTicks, string dateDisplay, bool includeCancelled, bool includeComplete, bool includeIncomplete)
        {
            Logger.LogNet.Debug("BuildPaintUsage");
            _whichColumnHeader = 1;

            // The document and page fields are replaced on every call, so this report's output is
            // not added to one built earlier.
            _document = new PDFHeader();
			SetPageDimensions(false);
			_pg = new PDFPage(_document, _pageWidth, _pageHeight, _reportLanguageName, _showLogo);
            _columns = new int[] { 72, 288, 468, 504, 576 };

			Group g = new Group();

            #region Get Mixes
            /* filter mixes */
            List<String> statusTypes = new List<string>();
            // One status name is collected for each checked box, and each name becomes its own
            // fetch below.
            if (ld_cbComplete) { statusTypes.Add("Complete"); }
            if (ld_cbIncomplete) { statusTypes.Add("Incomplete"); }
            if (ld_cbCancelled) { statusTypes.Add("Cancelled"); }
            ao.QueueItemList tempList = ao.ObjectMap.ActiveMap.ListQueueItem;
            // Results for each checked status are appended to the same list, so the loop below
            // sees the union of the fetches.
            if (statusTypes.Count > 0)
            {
                foreach (String status in statusTypes)
                {
                    tempList.AddRange(
                        _mgr.FillQueueItemNoReferences(PageState.SessionInformation.AccountGUID, "", "History", status, _fromTicks, _toTicks));
                }
            }
            else // no status types
            {
                // With no box checked, one fetch is made with an empty status.
                tempList.AddRange(
                    _mgr.FillQueueItemNoReferences(PageState.SessionInformation.AccountGUID, "", "History", "", _fromTicks, _toTicks));
            }
            #endregion

            // Category names arrive tab-separated; an empty string splits into a single empty
            // entry rather than an empty list.
            List<String> paintCats = productCategories.Split('\t').ToList();
            foreach (ao.QueueItem qi in tempList)
            {
                // An empty brand accepts every brand.
                if (brand != "" && qi.BrandName != brand) continue;
                // Items without a status are dropped. Each status name is kept only if its box is
                // checked, so with no box checked the only items left are those whose status is
                // non-empty and not one of the three names.
                if (qi.MixStatus == "") continue;
                if (qi.MixStatus == "Complete" && !ld_cbComplete) continue;
                if (qi.MixStatus == "Incomplete" && !ld_cbIncomplete) continue;
                if (qi.MixStatus == "Cancelled" && !ld_cbCancelled) continue;

                DateTime d;
                // Items whose LastMixedDate does not parse are skipped, and the range check keeps
                // dates equal to either bound.
                bool isValidDate = DateTime.TryParse(qi.LastMixedDate, out d);
                if (isValidDate == false) continue;
                if (d.Ticks < fromDateTicks || d.Ticks > toDateTicks) continue;
                
                // The mix is reloaded by GUID to get its formula, and the code takes the first
                // result, so it expects at least one.
                ao.QueueItem splitTestMix = _mgr.FillQueueItems("", qi.GUID)[0];
                // The brand group is looked up by brand name, and the formula parts below are
                // passed to Pu2 together with it and the category list.
                Group gClient = g.FindSubGroup(splitTestMix.BrandName);
                // "Color RTS" matches both this test and the RTS test below, so it contributes
                // colorants and RTS ingredients; "Product RTS" contributes its product ingredient
                // and its RTS ingredients. Other mix types contribute nothing.
                if (splitTestMix.MixType == "Color" || splitTestMix.MixType == "Color RTS")
                {
                    foreach (FormulaColorant c in splitTestMix.Formula.Colorants)
                    {
                        Pu2(c, paintCats, gClient);
                    }
                }
                if (splitTestMix.MixType == "Product RTS")
                {
                    Pu2(splitTestMix.Formula.Ratio.ProductIngredient, paintCats, gClient);
                }
                if (splitTestMix.MixType == "Product RTS" || splitTestMix.MixType == "Color RTS")
                {
                    foreach (RTSIngredient i in splitTestMix.Formula.Ratio.Ingredients)
                    {
                        Pu2(i, paintCats, gClient);
                    }
                }

            }

            // The header reads "All Mixes" when all three boxes are checked and "No Mixes" when
            // none are. Otherwise the checked names, with empty strings in place of unchecked
            // ones, go to GetCommaSeparatedString before "Mixes" is added.
            string reportTitle = new Translation.trx("Paint Usage Report");
            string reportHeader = new Translation.trx("No Mixes");
            if (ld_cbComplete && ld_cbIncomplete && ld_cbCancelled)
            {
                reportHeader = new Translation.trx("All Mixes");
            }
            else if (ld_cbComplete || ld_cbIncomplete || ld_cbCancelled)
            {
                reportHeader = GetCommaSeparatedString(
                    new string[] {
                        (ld_cbComplete)?new Translation.trx("Complete"):"",
                        (ld_cbIncomplete)?new Translation.trx("Incomplete"):"",
                        (ld_cbCancelled)?new Translation.trx("Cancelled"):"" }) +
                    " " + new Translation.trx("Mixes");
            }

            StandardReportHeader(reportTitle, dateDisplay, reportHeader);

            // With own pricing, a fifth column edge is added so a value column can follow
            // quantity. Without it, the four edges leave no value column and _showValue suppresses
            // every value cell.
            if (_acct.Settings.UseOwnPricing)
            {
                _showValue = true;
                _columns = new int[] { 72, 216, 432, 504, 576 };
            }
            else
            {
                _showValue = false;
                _columns = new int[] { 72, 216, 468, 576 };
            }

            PuColumnHeader();

            double total = 0;
            double totalVal = 0;
 
 			// Every level is sorted before it is written, so brands, categories, bases and items
 			// appear in comparer order.
 			g.SubGroups.Sort(new Group.GroupComparer());


            foreach (Group gClients in g.SubGroups) // Brands
            {
                WriteCell(10, 4, 1, _y, gClients.Name, ReportAlign.Left, 5);
                SingleLineAdvance(false);
                gClients.SubGroups.Sort(new Group.GroupComparer());

                foreach (Group gProdTypes in gClients.SubGroups) // Product Types
                {
                    // The category name is translated in the product-category context, and the
                    // context is popped right after so later text uses the earlier context.
                    base.Translator.PushTranslationContext(Translation.TranslationContext.ColorDataProductCategory);
                    WriteCell(10, 4, 1, _y, new Translation.trx(gProdTypes.Name), ReportAlign.Left, 10);
                    base.Translator.PopTranslationContext();
                    gProdTypes.SubGroups.Sort(new Group.GroupComparer());

                    foreach (Group gBases in gProdTypes.SubGroups) // Bases
                    {
					    // Only the base level's items are written as rows; the base groups
					    // themselves print no line.
					    gBases.Items.Sort(new ReportItem.ReportItemComparer());

                        foreach (ReportItem ri in gBases.Items) // Colorants
                        {
                            WriteCell(10, 3, 2, _y, ri.Name, ReportAlign.Left);
                            WriteCell(10, 3, 3, _y, ri.Quantity.ToString("N3", Settings.UserCulture), ReportAlign.Right);
                            if (_showValue)
                            {
                                WriteCell(10, 3, 4, _y, ri.Value.ToString("N2", Settings.UserCulture), ReportAlign.Right);
                            }
                            SingleLineAdvance(false);
                        } // end foreach ReportItem
                    } // end foreach Bases
                } // end foreach Category

                // The same category groups are walked a second time to build subtotals. Example:
                // two bases in one category holding items of 1.5 and 2.25 give a catTotal of 3.750
                // under "N3".
                WriteCell(10, 4, 1, _y, gClients.Name + " " + new Translation.trx("Subtotals"), ReportAlign.Left, 5);
                SingleLineAdvance(false);
                foreach (Group gProdTypes in gClients.SubGroups) // Product Types
                {
                    double catTotal = 0;
                    double catTotalVal = 0;
                    foreach (Group gBases in gProdTypes.SubGroups) // Bases
                    {
                        foreach (ReportItem ri in gBases.Items) // Colorants
                        {
                            catTotal += ri.Quantity;
                            catTotalVal += ri.Value;
                        }
                    }
                    WriteCell(10, 3, 2, _y, new Translation.trx(gProdTypes.Name), ReportAlign.Left, 10);
                    WriteCell(10, 3, 3, _y, catTotal.ToString("N3", Settings.UserCulture), ReportAlign.Right);
                    if (_showValue)
                    {
                        WriteCell(10, 3, 4, _y, catTotalVal.ToString("N2", Settings.UserCulture), ReportAlign.Right);
                    }
                    SingleLineAdvance(false);
                    // The category sums roll into report-wide totals across all brands.
                    total += catTotal;
                    totalVal += catTotalVal;
                }
            }

            SingleLineAdvance(false);
            
            // The grand total uses the same quantity and value columns as the detail rows.
            WriteCell(10, 4, 1, _y, new Translation.trx("Report Totals"), ReportAlign.Left, 5);
            WriteCell(10, 4, 3, _y, total.ToString("N3", Settings.UserCulture), ReportAlign.Right);
            if (_showValue)
            {
                WriteCell(10, 4, 4, _y, totalVal.ToString("N2", Settings.UserCulture), ReportAlign.Right);
            }
            SingleLineAdvance(true);

            _report = ao.ObjectMap.ActiveMap.Report;
            _report.AccountGUID = PageState.SessionInformation.AccountGUID;
            _report.OwnerGUID = PageState.SessionInformation.AccountGUID;
            _report.Name = "Paint Usage";
            // CreateDate is stored as the session's local time in ticks, written as a string.
            _report.CreateDate = PageState.SessionInformation.GetLocalDateTime.Ticks.ToString();
            // The document is serialized into the report before saving, so nothing written to the
            // page after this point is saved.
            _report.Document = _document.ToString();
            _mgr.SaveReports(_report);

            SendReportCompleteMessage(_report);
        }

		/// <summary>
		/// Mix-accuracy headings: amounts go in columns 3, 5 and 7 and their values in 4, 6 and 8,
		/// matching the detail and total rows. This needs the nine-edge layout to be set in
		/// _columns first.
		/// </summary>
		private void MaColumnHeader()
		{
			// _y moves down one line before the headings are written.
			_y += _lineHeight;
			WriteCell(10, 4, 1, _y, new Translation.trx("Mix #"), ReportAlign.Left, 5);
			WriteCell(10, 4, 2, _y, new Translation.trx("Product Description"), ReportAlign.Left, 5);
			WriteCell(10, 4, 3, _y, new Translation.trx("Target Amount"), ReportAlign.Right, 5);
            WriteCell(10, 4, 5, _y, new Translation.trx("Mixed Amount"), ReportAlign.Right, 5);
			WriteCell(10, 4, 7, _y, new Translation.trx("Dif Amount"), ReportAlign.Right, 5);
			if (_showValue)
			{
				WriteCell(10, 4, 4, _y, new Translation.trx("Value"), ReportAlign.Right, 5);
                WriteCell(10, 4, 6, _y, new Translation.trx("Value"), ReportAlign.Right, 5);
                WriteCell(10, 4, 8, _y, new Translation.trx("Value"), ReportAlign.Right, 5);
			}
			SingleLineAdvance3();
		}

        /// <summary>
        /// Compares target and mixed volume and cost per mix, grouped by painter. Each painter
        /// group gets totals, averages, a mix count and a cancelled count.
        /// </summary>
        private void BuildMixAccuracy(string painters, string brand, long fromDateTicks, long toDateTicks, string dateDisplay, bool includeCancelled, bool includeComplete, bool includeIncomplete)
        {
            Logger.LogNet.Debug("BuildMixAccuracy");
            _whichColumnHeader = 6;

            _document = new PDFHeader();
			SetPageDimensions(true);
			_pg = new PDFPage(_document, _pageWidth, _pageHeight, _reportLanguageName, _showLogo);

            // Value columns appear only when the account uses its own pricing.
            _showValue = _acct.Settings.UseOwnPricing;

			Group g = new Group();

            #region Get Mixes
            /* filter mixes */
            List<String> statusTypes = new List<string>();
            if (ld_cbComplete) { statusTypes.Add("Complete"); }
            if (ld_cbIncomplete) { statusTypes.Add("Incomplete"); }
            if (ld_cbCancelled) { statusTypes.Add("Cancelled"); }
            
            List<String> painterNames = painters.Split('\t').ToList();
            ao.QueueItemList tempList = ao.ObjectMap.ActiveMap.ListQueueItem;
            // The status argument is empty in both branches, so every checked status repeats the
            // same date-range fetch. The status filter in the loop below does the actual
            // selection.
            if (statusTypes.Count == 0) // no status types
            {
                tempList = _mgr.FillQueueItemNoReferences(PageState.SessionInformation.AccountGUID, "", "History", "", fromDateTicks, toDateTicks);
            }
            else
            {
                foreach (String status in statusTypes)
                {
                    tempList.AddRange(
                        _mgr.FillQueueItemNoReferences(PageState.SessionInformation.AccountGUID, "", "History", "", fromDateTicks, toDateTicks));
                }
            }
            #endregion

            foreach (ao.QueueItem qi in tempList)
            {
                if (brand != "" && qi.BrandName != brand) continue;
                if (qi.MixStatus == "") continue;
                if (qi.MixStatus == "Complete" && !ld_cbComplete) continue;
                if (qi.MixStatus == "Incomplete" && !ld_cbIncomplete) continue;
                if (qi.MixStatus == "Cancelled" && !ld_cbCancelled) continue;

                DateTime d;
                bool isValidDate = DateTime.TryParse(qi.LastMixedDate, out d);
                // Mixes split from another queue item are skipped, as are those whose
                // LastMixedDate does not parse.
                if (isValidDate == false || qi.SplitFromQueueItemGUID != "") continue;
                if (d.Ticks < fromDateTicks || d.Ticks > toDateTicks) continue;

                ao.QueueItem splitTestMix = _mgr.FillQueueItems("", qi.GUID)[0];

                // When one person mixed both the color and RTS parts, or no RTS painter is
                // recorded, a single row covers the whole mix with both formula flags true.
                if (splitTestMix.ColorMixedBy == splitTestMix.RTSMixedBy || splitTestMix.RTSMixedBy == "")
                {
                    if (splitTestMix.ColorMixedBy != "")
                    {
                        // The row goes to the painter's group when the painters string contains
                        // that name, a substring test on the tab-separated text; otherwise it goes
                        // to the mix owner's group. A cancelled mix's key ends in "*", so it never
                        // shares a row with a non-cancelled key of the same number.
                        ReportItem ri = (painters.Contains(splitTestMix.ColorMixedBy)) ?
                            g.FindSubGroup(splitTestMix.ColorMixedBy).FindItem(splitTestMix.MixNumber + ((splitTestMix.MixStatus == "Cancelled") ? "*" : "")) :
                            g.FindSubGroup(splitTestMix.MixOwner).FindItem(splitTestMix.MixNumber + ((splitTestMix.MixStatus == "Cancelled") ? "*" : ""));
                        ri.MixNumber = splitTestMix.MixNumber;
                        ri.Formula = splitTestMix.MixProduct;
                        // Target and mixed volume are taken in the account's report unit, so the
                        // later sums and displays share one unit.
                        ri.Target = splitTestMix.Formula.OriginalVolumeofMix(_acct.Settings.ReportUnitOfMeasure, true, true);
                        ri.TargetValue = splitTestMix.Formula.CalculateOriginalCost(true, true);
                        ri.Mixed = splitTestMix.Formula.CurrentVolumeofMix(_acct.Settings.ReportUnitOfMeasure, true, true);
                        ri.MixedValue = splitTestMix.Formula.CalculateActualCost(true, true);
                        // Dif starts as a copy of Mixed and DifValue as MixedValue. A
                        // non-cancelled mix then reduces Dif by Target and sets DifValue to
                        // MixedValue minus TargetValue, for example 12.50 − 10.00 = 2.50. A
                        // cancelled mix keeps the whole mixed amount as its difference.
                        ri.Dif.CloneFromObject(ri.Mixed);
                        ri.DifValue = ri.MixedValue;
                        if (splitTestMix.MixStatus != "Cancelled") 
                        {
                            ri.Dif.DecreaseBy(ri.Target);
                            ri.DifValue = ri.MixedValue - ri.TargetValue;
                        }
                        ri.MixCancelled = (splitTestMix.MixStatus == "Cancelled");
                    }
                }
                else
                {
                    // Different color and RTS painters get separate rows: the color row passes
                    // (true, false) to the formula calls and the RTS row passes (false, true).
                    if (splitTestMix.ColorMixedBy != "")
                    {
                        ReportItem ri = (painters.Contains(splitTestMix.ColorMixedBy)) ?
                            g.FindSubGroup(splitTestMix.ColorMixedBy).FindItem(splitTestMix.MixNumber + ((splitTestMix.MixStatus == "Cancelled") ? "*" : "")) :
                            g.FindSubGroup(splitTestMix.MixOwner).FindItem(splitTestMix.MixNumber + ((splitTestMix.MixStatus == "Cancelled") ? "*" : ""));
                        ri.MixNumber = splitTestMix.MixNumber;
                        ri.Formula = splitTestMix.MixProduct;
                        ri.Target = splitTestMix.Formula.OriginalVolumeofMix(_acct.Settings.ReportUnitOfMeasure, true, false);
                        ri.TargetValue = splitTestMix.Formula.CalculateOriginalCost(true, false);
                        ri.Mixed = splitTestMix.Formula.CurrentVolumeofMix(_acct.Settings.ReportUnitOfMeasure, true, false);
                        ri.MixedValue = splitTestMix.Formula.CalculateActualCost(true, false);
                        ri.Dif.CloneFromObject(ri.Mixed);
                        ri.DifValue = ri.MixedValue;
                        if (splitTestMix.MixStatus != "Cancelled") 
                        {
                            ri.Dif.DecreaseBy(ri.Target);
                            ri.DifValue = ri.MixedValue - ri.TargetValue;
                        }
                        ri.MixCancelled = (splitTestMix.MixStatus == "Cancelled");
                    }
                    // The RTS row uses the same key rule, so if both painters fall back to the mix
                    // owner, this lookup uses the same key as the color row above.
                    if (splitTestMix.RTSMixedBy != "")
                    {
                        ReportItem ri = (painters.Contains(splitTestMix.RTSMixedBy)) ?
                            g.FindSubGroup(splitTestMix.RTSMixedBy).FindItem(splitTestMix.MixNumber + ((splitTestMix.MixStatus == "Cancelled") ? "*" : "")) :
                            g.FindSubGroup(splitTestMix.MixOwner).FindItem(splitTestMix.MixNumber + ((splitTestMix.MixStatus == "Cancelled") ? "*" : ""));
                        ri.MixNumber = splitTestMix.MixNumber;
                        ri.Formula = splitTestMix.MixProduct;
                        ri.Target = splitTestMix.Formula.OriginalVolumeofMix(_acct.Settings.ReportUnitOfMeasure, false, true);
                        ri.TargetValue = splitTestMix.Formula.CalculateOriginalCost(false, true);
                        ri.Mixed = splitTestMix.Formula.CurrentVolumeofMix(_acct.Settings.ReportUnitOfMeasure, false, true);
                        ri.MixedValue = splitTestMix.Formula.CalculateActualCost(false, true);
                        ri.Dif.CloneFromObject(ri.Mixed);
                        ri.DifValue = ri.MixedValue;
                        if (splitTestMix.MixStatus != "Cancelled") 
                        {
                            ri.Dif.DecreaseBy(ri.Target);
                            ri.DifValue = ri.MixedValue - ri.TargetValue;
                        }
                        ri.MixCancelled = (splitTestMix.MixStatus == "Cancelled");
                    }
                }
            }

            // This four-edge layout is used only by the standard header. It is replaced by the
            // nine-edge body layout once the header is written.
            _columns = new int[] { 36, 324, 540, 792};

            string reportHeader = new Translation.trx("No Mixes");
            if (ld_cbComplete && ld_cbIncomplete && ld_cbCancelled)
            {
                reportHeader = new Translation.trx("All Mixes");
            }
            else if (ld_cbComplete || ld_cbIncomplete || ld_cbCancelled)
            {
                reportHeader = GetCommaSeparatedString(
                    new string[] {
                        (ld_cbComplete)?new Translation.trx("Complete"):"",
                        (ld_cbIncomplete)?new Translation.trx("Incomplete"):"",
                        (ld_cbCancelled)?new Translation.trx("Cancelled"):"" }) +
                    " " + new Translation.trx("Mixes");
            }

            StandardReportHeader(new Translation.trx("Mix Accuracy Report"), dateDisplay, reportHeader);

            _columns = new int[] { 36, 108, 324, 396, 468, 540, 612, 684, 756 };

            // Two lines one unit apart span the full width from the first to the last column edge,
            // and _y is then moved back up before the column headings.
            _pg.DrawLine(_columns[0], _y - 6, _columns[_columns.Length - 1], _y - 6, Color.Black);
            _pg.DrawLine(_columns[0], _y - 5, _columns[_columns.Length - 1], _y - 5, Color.Black);
            
			_y -= 10;

            MaColumnHeader();
            g.SubGroups.Sort(new Group.GroupComparer());
            // Volume and value accumulators are created for each painter group, so every group's
            // totals and averages start at zero.
            foreach (Group gra in g.SubGroups)
            {
                UOM tarvol = UOM.CreateAUOM(0, _acct.Settings.ReportUnitOfMeasure.Name);
                double tarval = 0;
                UOM mixvol = UOM.CreateAUOM(0, _acct.Settings.ReportUnitOfMeasure.Name);
                double mixval = 0;
                UOM difvol = UOM.CreateAUOM(0, _acct.Settings.ReportUnitOfMeasure.Name);
                double difval = 0;
                int ttl = 0;
                int cnt = 0;
                WriteCell(10, 4, 1, 3, _y, gra.Name, ReportAlign.Left, 5);
                SingleLineAdvance3();
                // Rows within a painter group are sorted by mix number.
                gra.Items.Sort(new ReportItem.ReportItemMixNumberComparer());
				
                
                foreach (ReportItem ri in gra.Items)
                {
                    ttl++;
                    // Cancelled mixes are counted separately but still add to ttl and to every
                    // sum, so they affect both totals and averages.
                    if (ri.MixCancelled) {cnt++;}
                    tarvol.IncreaseBy(ri.Target);
                    tarval += ri.TargetValue;
                    mixvol.IncreaseBy(ri.Mixed);
                    mixval += ri.MixedValue;
                    difvol.IncreaseBy(ri.Dif);
                    difval += ri.DifValue;
               
                    WriteCell(10, 3, 1, _y, ri.Name, ReportAlign.Left);
                    WriteCell(10, 3, 2, _y, ri.Formula, ReportAlign.Left);
                    WriteCell(10, 3, 3, _y, ri.Target.Display("N3",true,Settings.UserCulture),ReportAlign.Right);
                    WriteCell(10, 3, 5, _y, ri.Mixed.Display("N3",true,Settings.UserCulture),ReportAlign.Right);
                    WriteCell(10, 3, 7, _y, ri.Dif.Display("N3",true,Settings.UserCulture),ReportAlign.Right);
                    if (_showValue)
                    {
                        WriteCell(10, 3, 4, _y, ri.TargetValue.ToString("N2", Settings.UserCulture), ReportAlign.Right);
                        WriteCell(10, 3, 6, _y, ri.MixedValue.ToString("N2", Settings.UserCulture), ReportAlign.Right);
                        WriteCell(10, 3, 8, _y, ri.DifValue.ToString("N2", Settings.UserCulture), ReportAlign.Right);
                    }
                    SingleLineAdvance3();
                } // end foreach ReportItem
                // A blank line separates the detail rows from the totals.
                SingleLineAdvance3();

                WriteCell(10, 3, 1, _y, new Translation.trx("Totals"), ReportAlign.Left);
                WriteCell(10, 3, 3, _y, tarvol.Display("N3",true,Settings.UserCulture),ReportAlign.Right);
                WriteCell(10, 3, 5, _y, mixvol.Display("N3",true,Settings.UserCulture),ReportAlign.Right);
                WriteCell(10, 3, 7, _y, difvol.Display("N3",true,Settings.UserCulture),ReportAlign.Right);
                if (_showValue)
                {
                    WriteCell(10, 3, 4, _y, tarval.ToString("N2", Settings.UserCulture), ReportAlign.Right);
                    WriteCell(10, 3, 6, _y, mixval.ToString("N2", Settings.UserCulture), ReportAlign.Right);
                    WriteCell(10, 3, 8, _y, difval.ToString("N2", Settings.UserCulture), ReportAlign.Right);
                }
                SingleLineAdvance3();

                // Averages overwrite the totals by dividing by the row count. For example, targets
                // of 1.0, 2.0 and 3.0 total 6.000 and average 2.000. This runs after the totals
                // are written so those rows still show the sums.
                tarvol.Units = tarvol.Units / ttl;
                mixvol.Units = mixvol.Units / ttl;
                difvol.Units = difvol.Units / ttl;
                tarval = tarval / ttl;
                mixval = mixval / ttl;
                difval = difval / ttl;

                WriteCell(10, 3, 1, _y, new Translation.trx("Averages"), ReportAlign.Left);
                WriteCell(10, 3, 3, _y, tarvol.Display("N3",true,Settings.UserCulture),ReportAlign.Right);
                WriteCell(10, 3, 5, _y, mixvol.Display("N3",true,Settings.UserCulture),ReportAlign.Right);
                WriteCell(10, 3, 7, _y, difvol.Display("N3",true,Settings.UserCulture),ReportAlign.Right);
                
        
                if (_showValue)
                {
                    WriteCell(10, 3, 4, _y, tarval.ToString("N2", Settings.UserCulture), ReportAlign.Right);
                    WriteCell(10, 3, 6, _y, mixval.ToString("N2", Settings.UserCulture), ReportAlign.Right);
                    WriteCell(10, 3, 8, _y, difval.ToString("N2", Settings.UserCulture), ReportAlign.Right);
                }
                SingleLineAdvance3();
                SingleLineAdvance3();
                // The mix count and cancelled count are written under the averages for each
                // painter.
                WriteCell(10, 3, 1, _y, new Translation.trx("Total Mixes"), ReportAlign.Left);
                WriteCell(10, 3, 2, _y, ttl.ToString(), ReportAlign.Left);
                SingleLineAdvance3();
                WriteCell(10, 3, 1, _y, new Translation.trx("Cancelled Mixes"), ReportAlign.Left);
                WriteCell(10, 3, 2, _y, cnt.ToString(), ReportAlign.Left);

                SingleLineAdvance3();
                SingleLineAdvance3();
            } // end foreach Group

            _report = ao.ObjectMap.ActiveMap.Report;
            _report.AccountGUID = PageState.SessionInformation.AccountGUID;
            _report.OwnerGUID = PageState.SessionInformation.AccountGUID;
            // Unlike the paint usage report, the saved report name goes through translation.
            _report.Name = new Translation.trx("Mix Accuracy");
            _report.CreateDate = PageState.SessionInformation.GetLocalDateTime.Ticks.ToString();
            _report.Document = _document.ToString();
            _mgr.SaveReports(_report);

            SendReportCompleteMessage(_report);
        }

		/// <summary>
		/// VOC headings. The code reads _columns[6] and _columns[8], so _columns needs at least
		/// nine edges. Separators are drawn at edges 0 through 6 and at 8, with only the first
		/// given true.
		/// </summary>
		private void VocColumnHeader()
		{
			// A black rule at _y + 14 spans edges 0 to 8, and a silver rule at _y − 6 spans edges
			// 6 to 8 under the "Total VOC" caption.
			_pg.DrawLine(_columns[0], _y + 14, _columns[8], _y + 14, Color.Black);
			WriteCell(10, 4, 6, 8, _y, new Translation.trx("Total VOC"), ReportAlign.Center);
			DrawColumnSeperator(0, _y, (true));
			DrawColumnSeperator(1, _y, false);
			DrawColumnSeperator(2, _y, false);
			DrawColumnSeperator(3, _y, false);
			DrawColumnSeperator(4, _y, false);
			DrawColumnSeperator(5, _y, false);
			DrawColumnSeperator(6, _y, false);
			DrawColumnSeperator(8, _y, false);
			_pg.DrawLine(_columns[6], _y - 6, _columns[8], _y - 6, Color.Silver);

			_y += _lineHeight;
			WriteCell(10, 4, 1, _y, new Translation.trx("Work Order #"), ReportAlign.Left);
			WriteCell(10, 4, 2, _y, new Translation.trx("Date"), ReportAlign.Left);
            WriteCell(10, 4, 3, _y, new Translation.trx("Formula"), ReportAlign.Left);
            WriteCell(10, 4, 4, _y, new Translation.trx("Additives"), ReportAlign.Left);
			WriteCell(10, 4, 5, _y, new Translation.trx("Ratio"), ReportAlign.Left);
			WriteCell(10, 4, 6, _y, new Translation.trx("Sprayed"), ReportAlign.Right);
			// The heading for column 7 is the account's VOC reporting unit, passed through
			// translation.
			WriteCell(10, 4, 7, _y, new Translation.trx(Account.Settings.VocReportingUnits), ReportAlign.Right);
			WriteCell(10, 4, 8, _y, new Translation.trx("Sprayed"), ReportAlign.Right);
			SingleLineAdvance(true);
		}
    }
}
