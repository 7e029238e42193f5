/*
 * Builds a PDF report for one work order, looked up by the number in ld_tbWorkOrder, and saves it
 * as a stored report. The report has a header block (status, vehicle, dates, customer, work
 * provider), a table of the mixes billed to the order, totals with an optional paint material
 * surcharge, and the order's notes. Every billing's volume and cost are scaled by its Percentage
 * and added into several running totals at once. In detailed mode each colorant and RTS ingredient
 * gets its own line, followed by per-mix subtotals. WriteCell and the other helpers share the
 * fields _y, _lineHeight, _columns, _whichColumnHeader and _pg, so each section resets _columns
 * and _lineHeight before it writes any rows.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Web;
using AppObject;
using ValtaDex.PDF;
using MixLogic.App;
using PaintObject;
using Translation;
using UniversalObject;
using ao = caldafen;
using Settings = MixLogicSettings.Settings;

namespace MixLogic.Reports
{
    internal partial class Builder : StandardPage, IUIPage
    {
        /// <summary>
        /// Writes the report into the fields _document and _pg and then saves it through _mgr. If
        /// the lookup does not return exactly one work order, nothing is written to the page, but
        /// the report is still saved, with a name that is only the "(Detailed)" or "(Summary)"
        /// suffix.
        /// </summary>
        private void BuildSingleWorkOrderReport(string workOrderGuid, bool hideCancelledMixes)
        {
            Logger.LogNet.Debug("BuildSingleWorkOrderReport");
            // The account's mixing scales are loaded once, so the per-mix
            // location substitutions below do not query the store again.
            caldafen.MixingScaleList mixingScales = AccountMixingScales();

            // The document and the first page must exist before any WriteCell call.
            // SetPageDimensions runs before PDFPage is constructed because the page takes
            // _pageWidth and _pageHeight from it.
            _document = new PDFHeader();
            SetPageDimensions(false);
            _pg = new PDFPage(_document, _pageWidth, _pageHeight, _reportLanguageName, _showLogo);

            var reportName = "";
            // The body is written only when exactly one work order matches. Zero matches or
            // several matches skip straight to saving the report.
            ao.WorkOrderList workOrderList = _mgr.FillWorkOrderbyNumber(_acct.GUID, ld_tbWorkOrder);
            if (workOrderList.Count == 1)
            {
                ao.WorkOrder workOrder = workOrderList[0];
                _whichColumnHeader = 6;
                _columns = new int[2]
                {
                    36,
                    576
                };
                // _y starts 36 below the page height and falls as rows are added, because
                // _lineHeight is negative from here on. Adding it therefore moves each row further
                // down the page.
                _y = _pageHeight - 36;
                reportName = string.Format("{0} {1}", (trx)"Work Order", workOrder.Number);
                WriteCell(14, 4, 1, _y, reportName, ReportAlign.Center);
                _y += _lineHeight / 2;
                // Adds an extra subtitle row only when cancelled mixes are filtered out, so
                // readers know the totals leave them out.
                if (hideCancelledMixes)
                {
                    WriteCell(8, 3, 1, _y, "(" + (string)(trx)"excludes cancelled mixes" + ")", ReportAlign.Center);
                    _y += _lineHeight;
                }

                _y += _lineHeight;
                _lineHeight = -13;
                // Five-column layout for the label/value pairs in the header block. The column
                // numbers passed to WriteCell below refer to this layout.
                _columns = new int[5]
                {
                    36,
                    144,
                    324,
                    414,
                    594
                };
                WriteCell(10, 3, 1, _y, (string)(trx)"Status" + ":", ReportAlign.Left, 5);
                // Pushes a translation context so the status value is translated within the work
                // order status context. The pop that follows must stay paired with the push so
                // later text is not translated in this context.
                Translation.Translator.CurrentTranslator.PushTranslationContext(Translation.TranslationContext.AppData_WorkOrderStatus);
                WriteCell(10, 3, 2, _y, (string)(trx)workOrder.Status, ReportAlign.Left, 5);
                Translation.Translator.CurrentTranslator.PopTranslationContext();
                WriteCell(10, 3, 3, _y, (string)(trx)"Make" + ":", ReportAlign.Left, 5);
                WriteCell(10, 3, 4, _y, workOrder.VehicleMake, ReportAlign.Left, 5);
                string createDate = workOrder.CreateDate;
                string closeDate = workOrder.CloseDate;
                string dueDate = workOrder.DueDate;
                DateTime parsedDate;
                // Dates are stored as strings. Any date that parses is shown in the session's
                // local short date pattern, and one that fails to parse is printed as stored.
                if (DateTime.TryParse(workOrder.CreateDate, out parsedDate))
                {
                    createDate = parsedDate.ToString(base.PageState.SessionInformation.LocalShortDatePattern);
                }

                if (DateTime.TryParse(workOrder.CloseDate, out parsedDate))
                {
                    closeDate = parsedDate.ToString(base.PageState.SessionInformation.LocalShortDatePattern);
                }

                if (DateTime.TryParse(workOrder.DueDate, out parsedDate))
                {
                    dueDate = parsedDate.ToString(base.PageState.SessionInformation.LocalShortDatePattern);
                }

                _y += _lineHeight;
                WriteCell(10, 3, 1, _y, (string)(trx)"Create Date" + ":", ReportAlign.Left, 5);
                WriteCell(10, 3, 2, _y, createDate, ReportAlign.Left, 5);
                WriteCell(10, 3, 3, _y, (string)(trx)"Model" + ":", ReportAlign.Left, 5);
                WriteCell(10, 3, 4, _y, workOrder.VehicleModel, ReportAlign.Left, 5);
                _y += _lineHeight;
                WriteCell(10, 3, 1, _y, (string)(trx)"Close Date" + ":", ReportAlign.Left, 5);
                WriteCell(10, 3, 2, _y, closeDate, ReportAlign.Left, 5);
                WriteCell(10, 3, 3, _y, (string)(trx)"Year" + ":", ReportAlign.Left, 5);
                WriteCell(10, 3, 4, _y, workOrder.VehicleYear, ReportAlign.Left, 5);
                _y += _lineHeight;
                WriteCell(10, 3, 1, _y, (string)(trx)"Main Color" + ":", ReportAlign.Left, 5);
                WriteCell(10, 3, 2, _y, workOrder.MainColor.ColorDescription + ", " + workOrder.MainColor.trxOTOP, ReportAlign.Left, 5, true);
                WriteCell(10, 3, 3, _y, (string)(trx)"Licence Plate" + ":", ReportAlign.Left, 5);
                WriteCell(10, 3, 4, _y, workOrder.LicensePlate, ReportAlign.Left, 5);
                _y += _lineHeight;
                WriteCell(10, 3, 3, _y, (string)(trx)"VIN" + ":", ReportAlign.Left, 5);
                WriteCell(10, 3, 4, _y, workOrder.VehicleIdentificationNumber, ReportAlign.Left, 5);
                _y += _lineHeight;
                WriteCell(10, 3, 1, _y, (string)(trx)"Customer" + ":", ReportAlign.Left, 5);
                WriteCell(10, 3, 2, _y, workOrder.Customer, ReportAlign.Left, 5);
                WriteCell(10, 3, 3, _y, (string)(trx)"Due Date" + ":", ReportAlign.Left, 5);
                WriteCell(10, 3, 4, _y, dueDate, ReportAlign.Left, 5);
                _y += _lineHeight;
                // A work provider name is shown only when exactly one provider matches. When
                // WorkProviderGUID is empty the lookup result is cleared, so the name stays blank
                // whatever the lookup returned.
                ao.WorkProviderList workProviderList = _mgr.FillWorkProvider(workOrder.WorkProviderGUID, "", "", "", "", "");
                if (workOrder.WorkProviderGUID == "")
                {
                    workProviderList.Clear();
                }

                string workProviderName = ((workProviderList.Count == 1) ? workProviderList[0].Name : "");
                WriteCell(10, 3, 1, _y, (string)(trx)"Work Provider" + ":", ReportAlign.Left, 5);
                WriteCell(10, 3, 2, _y, workProviderName, ReportAlign.Left, 5);
                WriteCell(10, 3, 3, _y, (string)(trx)"Repair Type" + ":", ReportAlign.Left, 5);
                // Same push/pop pairing as for the status: the repair type is translated within
                // the repair type context.
                base.Translator.PushTranslationContext(Translation.TranslationContext.AppData_RepairType);
                WriteCell(10, 3, 4, _y, (string)(trx)workOrder.RepairType, ReportAlign.Left, 5);
                base.Translator.PopTranslationContext();
                _y += _lineHeight;
                WriteCell(10, 3, 3, _y, (string)(trx)"Number of Panels" + ":", ReportAlign.Left, 5);
                WriteCell(10, 3, 4, _y, workOrder.NumberOfPanels.ToString(), ReportAlign.Left, 5);
                _y += _lineHeight;
                // Two row advances leave a blank row between the header block and the mix table.
                _y += _lineHeight;
                _whichColumnHeader = 9;
                // Six-column table layout: mix number, mixed by, product or ingredient name,
                // volume and cost.
                _columns = new int[6]
                {
                    36,
                    108,
                    216,
                    432,
                    504,
                    576
                };
                // The table uses taller rows than the header block. SwoColumnHeader is called
                // after this layout is set so the column headings line up with the table.
                _lineHeight = -20;
                SwoColumnHeader();
                // Report-wide totals. totalCost gathers every printed cost line. The toner and RTS
                // totals are shown separately only in detailed mode. Volumes start at zero in the
                // account's report unit so converted mix volumes can be added straight in.
                double totalCost = 0.0;
                double paintMaterialCost = 0.0;
                double totalRtsCost = 0.0;
                double totalTonerCost = 0.0;
                UOM totalTonerVolume = UOM.CreateAUOM(0.0, _acct.Settings.ReportUnitOfMeasure.Name);
                UOM totalRtsVolume = UOM.CreateAUOM(0.0, _acct.Settings.ReportUnitOfMeasure.Name);
                UOM totalVolume = UOM.CreateAUOM(0.0, _acct.Settings.ReportUnitOfMeasure.Name);
                // Each billing for this work order number points at one mix through MixGUID. Every
                // volume and cost for that mix is multiplied by bill.Percentage / 100. For
                // example, a 2 liter mix billed at 50 percent counts as 1 liter.
                foreach (ao.Billing bill in _mgr.FillBillings("", "", workOrder.Number))
                {
                    ao.QueueItemList queueItemList = _mgr.FillQueueItems("", bill.MixGUID);
                    // Removes cancelled entries from a copy of the list before the count check. A
                    // billing whose only queue item is cancelled then has zero items left and
                    // produces no row.
                    if (hideCancelledMixes)
                    {
                        // The loop runs over ToArray so Remove can change queueItemList while it
                        // is being walked.
                        foreach (ao.QueueItem item in queueItemList.ToArray())
                        {
                            if (string.Compare(item.MixStatus, "cancelled", ignoreCase: true) == 0)
                            {
                                queueItemList.Remove(item);
                            }
                        }
                    }

                    // A billing produces rows only when exactly one queue item is left and that
                    // item's QueueGUID is "History". All other billings add nothing to the table
                    // or the totals.
                    if (queueItemList.Count == 1)
                    {
                        ao.QueueItem queueItem = queueItemList[0];
                        if (queueItem.QueueGUID == "History")
                        {
                            WriteCell(10, 3, 1, _y, queueItem.MixNumber.ToString(), ReportAlign.Left, 5);
                            // Per-mix accumulators, reset for each billing, that feed the "Toners
                            // for Mix", "RTS for Mix" and "Subtotal for Mix" lines in detailed
                            // mode.
                            double mixTonerCost = 0.0;
                            double mixRtsCost = 0.0;
                            double mixSubtotalCost = 0.0;
                            UOM mixTonerVolume = UOM.CreateAUOM(0.0, _acct.Settings.ReportUnitOfMeasure.Name);
                            UOM mixRtsVolume = UOM.CreateAUOM(0.0, _acct.Settings.ReportUnitOfMeasure.Name);
                            UOM mixSubtotalVolume = UOM.CreateAUOM(0.0, _acct.Settings.ReportUnitOfMeasure.Name);
                            // When the color mixer name equals the Location of a scale whose model
                            // is "PMA.Vision", the name is replaced with the mix owner. This
                            // changes only the in-memory queue item used for this report.
                            foreach (ao.MixingScale scale in mixingScales)
                            {
                                if (scale.ScaleType.Model == "PMA.Vision" && queueItem.ColorMixedBy == scale.Location)
                                {
                                    queueItem.ColorMixedBy = queueItem.MixOwner;
                                }
                            }

                            WriteCell(10, 3, 2, _y, queueItem.ColorMixedBy, ReportAlign.Left, 5);
                            // "Product RTS" mixes get one line for the whole formula in both
                            // modes. Their volume and cost count as toner in the totals.
                            if (queueItem.MixType == "Product RTS")
                            {
                                WriteCell(10, 3, 3, _y, queueItem.MixProduct, ReportAlign.Left, 5);
                                // The formula volume is read in liters, scaled by the billing
                                // percentage, then converted to the report unit before it is added
                                // to any total.
                                UOM volume = queueItem.Formula.CurrentColorVolumeofMix(Measure.GetMeasure("Liter", "Volume"));
                                volume.Units *= bill.Percentage / 100.0;
                                volume.ConvertTo(_acct.Settings.ReportUnitOfMeasure.Name);
                                totalVolume.IncreaseBy(volume);
                                mixSubtotalVolume.IncreaseBy(volume);
                                totalTonerVolume.IncreaseBy(volume);
                                // Each cost is rounded to 2 decimals before it is added, so totals
                                // equal the sum of the printed lines. For example, a factor of
                                // 1.1, an actual cost of 20 and a billing of 50 percent give
                                // 11.00.
                                double cost = _priceChangeFactor * queueItem.Formula.CalculateActualCost(true, false) * bill.Percentage / 100.0;
                                cost = Math.Round(cost, 2);
                                totalTonerCost += cost;
                                mixTonerCost += cost;
                                WriteCell(10, 3, 4, _y, volume.Display("N3", true, Settings.UserCulture), ReportAlign.Right, 5);
                                // mixTonerCost holds only this one cost at this point, so these
                                // lines add the same amount as cost.
                                totalCost += mixTonerCost;
                                mixSubtotalCost += mixTonerCost;
                                WriteCell(10, 3, 5, _y, cost.ToString("N2", Settings.UserCulture), ReportAlign.Right, 5);
                                SingleLineAdvance(true);
                            }
                            else if (!ld_cbDetailed)
                            {
                                WriteCell(10, 3, 3, _y, queueItem.MixProduct, ReportAlign.Left, 5);
                                UOM volume = queueItem.Formula.CurrentColorVolumeofMix(Measure.GetMeasure("Liter", "Volume"));
                                volume.Units *= bill.Percentage / 100.0;
                                volume.ConvertTo(_acct.Settings.ReportUnitOfMeasure.Name);
                                totalVolume.IncreaseBy(volume);
                                mixSubtotalVolume.IncreaseBy(volume);
                                WriteCell(10, 3, 4, _y, volume.Display("N3", true, Settings.UserCulture), ReportAlign.Right, 5);
                                double cost = _priceChangeFactor * queueItem.Formula.CalculateActualCost(true, false) * bill.Percentage / 100.0;
                                cost = Math.Round(cost, 2);
                                totalCost += cost;
                                mixSubtotalCost += cost;
                                WriteCell(10, 3, 5, _y, cost.ToString("N2", Settings.UserCulture), ReportAlign.Right, 5);
                                SingleLineAdvance(true);
                            }
                            else
                            {
                                // Detailed mode: one line per colorant. Cost is ActualGrams times
                                // PricePerGram times the price change factor, scaled by the
                                // billing percentage and rounded.
                                foreach (Ingredient colorant in queueItem.Formula.Colorants)
                                {
                                    UOM volume = colorant.VolumeFromGrams(colorant.ActualGrams);
                                    volume.Units *= bill.Percentage / 100.0;
                                    volume.ConvertTo(_acct.Settings.ReportUnitOfMeasure.Name);
                                    totalVolume.IncreaseBy(volume);
                                    totalTonerVolume.IncreaseBy(volume);
                                    mixTonerVolume.IncreaseBy(volume);
                                    mixSubtotalVolume.IncreaseBy(volume);
                                    double cost = _priceChangeFactor * colorant.ActualGrams * colorant.PricePerGram * bill.Percentage / 100.0;
                                    cost = Math.Round(cost, 2);
                                    totalCost += cost;
                                    totalTonerCost += cost;
                                    mixTonerCost += cost;
                                    mixSubtotalCost += cost;
                                    WriteCell(10, 3, 3, _y, colorant.IngredientName, ReportAlign.Left, 5);
                                    WriteCell(10, 3, 4, _y, volume.Display("N3", true, Settings.UserCulture), ReportAlign.Right, 5);
                                    WriteCell(10, 3, 5, _y, cost.ToString("N2", Settings.UserCulture), ReportAlign.Right, 5);
                                    SingleLineAdvance(true);
                                }

                                // Per-mix toner subtotal, written after the last colorant line of
                                // this mix.
                                WriteCell(10, 4, 3, _y, string.Format((string)(trx)"Toners for Mix {0}", queueItem.MixNumber.ToString()), ReportAlign.Left, 55);
                                WriteCell(10, 3, 4, _y, mixTonerVolume.Display("N3", true, Settings.UserCulture), ReportAlign.Right, 5);
                                WriteCell(10, 3, 5, _y, mixTonerCost.ToString("N2", Settings.UserCulture), ReportAlign.Right, 5);
                                SingleLineAdvance(true);
                            }

                            // Any mix type containing "RTS", including "Product RTS", also gets
                            // its ratio ingredients listed. This happens in both summary and
                            // detailed mode.
                            if (queueItem.MixType.IndexOf("RTS") >= 0)
                            {
                                // The RTS mixer name is printed in column 2 of the current row
                                // only when it differs from the color mixer. The compared color
                                // mixer name may already have been replaced by the substitution
                                // above.
                                if (queueItem.RTSMixedBy != queueItem.ColorMixedBy)
                                {
                                    foreach (ao.MixingScale scale in mixingScales)
                                    {
                                        if (scale.ScaleType.Model == "PMA.Vision" && queueItem.RTSMixedBy == scale.Location)
                                        {
                                            queueItem.RTSMixedBy = queueItem.MixOwner;
                                        }
                                    }

                                    WriteCell(10, 3, 2, _y, queueItem.RTSMixedBy, ReportAlign.Left, 5);
                                }

                                // RTS ingredients use the same grams-based volume and cost
                                // calculation as the detailed colorants. They are added into the
                                // RTS totals as well as totalVolume and totalCost.
                                foreach (RTSIngredient ingredient in queueItem.Formula.Ratio.Ingredients)
                                {
                                    UOM volume = ingredient.VolumeFromGrams(ingredient.ActualGrams);
                                    volume.Units *= bill.Percentage / 100.0;
                                    volume.ConvertTo(_acct.Settings.ReportUnitOfMeasure.Name);
                                    totalVolume.IncreaseBy(volume);
                                    totalRtsVolume.IncreaseBy(volume);
                                    mixRtsVolume.IncreaseBy(volume);
                                    mixSubtotalVolume.IncreaseBy(volume);
                                    double cost = _priceChangeFactor * ingredient.ActualGrams * ingredient.PricePerGram * bill.Percentage / 100.0;
                                    cost = Math.Round(cost, 2);
                                    totalCost += cost;
                                    totalRtsCost += cost;
                                    mixRtsCost += cost;
                                    mixSubtotalCost += cost;
                                    WriteCell(10, 3, 3, _y, ingredient.Name, ReportAlign.Left, 5);
                                    WriteCell(10, 3, 4, _y, volume.Display("N3", true, Settings.UserCulture), ReportAlign.Right, 5);
                                    WriteCell(10, 3, 5, _y, cost.ToString("N2", Settings.UserCulture), ReportAlign.Right, 5);
                                    SingleLineAdvance(true);
                                }

                                // The RTS subtotal line appears only in detailed mode, and only
                                // when this mix actually added RTS volume.
                                if (ld_cbDetailed && mixRtsVolume.Units > 0.0)
                                {
                                    WriteCell(10, 4, 3, _y, string.Format((string)(trx)"RTS for Mix {0}", queueItem.MixNumber.ToString()), ReportAlign.Left, 55);
                                    WriteCell(10, 3, 4, _y, mixRtsVolume.Display("N3", true, Settings.UserCulture), ReportAlign.Right, 5);
                                    WriteCell(10, 3, 5, _y, mixRtsCost.ToString("N2", Settings.UserCulture), ReportAlign.Right, 5);
                                    SingleLineAdvance(true);
                                }
                            }

                            // Detailed mode closes each mix with its subtotal line followed by an
                            // extra advance, which leaves a gap before the next mix.
                            if (ld_cbDetailed)
                            {
                                WriteCell(10, 4, 3, _y, string.Format((string)(trx)"Subtotal for Mix {0}", queueItem.MixNumber.ToString()), ReportAlign.Left, 55);
                                WriteCell(10, 3, 4, _y, mixSubtotalVolume.Display("N3", true, Settings.UserCulture), ReportAlign.Right, 5);
                                WriteCell(10, 3, 5, _y, mixSubtotalCost.ToString("N2", Settings.UserCulture), ReportAlign.Right, 5);
                                SingleLineAdvance(true);
                                SingleLineAdvance(true);
                            }
                        }
                    }
                }

                // Detailed totals advance _y directly instead of calling SingleLineAdvance. The
                // RTS total line is left out when no RTS volume was added.
                if (ld_cbDetailed)
                {
                    WriteCell(10, 4, 3, _y, (string)(trx)"Total Toners", ReportAlign.Left, 105);
                    WriteCell(10, 3, 4, _y, totalTonerVolume.Display("N3", true, Settings.UserCulture), ReportAlign.Right, 5);
                    WriteCell(10, 3, 5, _y, totalTonerCost.ToString("N2", Settings.UserCulture), ReportAlign.Right, 5);
                    _y += _lineHeight;
                    if (totalRtsVolume.Units > 0.0)
                    {
                        WriteCell(10, 4, 3, _y, (string)(trx)"Total RTS", ReportAlign.Left, 105);
                        WriteCell(10, 3, 4, _y, totalRtsVolume.Display("N3", true, Settings.UserCulture), ReportAlign.Right, 5);
                        WriteCell(10, 3, 5, _y, totalRtsCost.ToString("N2", Settings.UserCulture), ReportAlign.Right, 5);
                        _y += _lineHeight;
                    }

                    // The paint material surcharge is a percentage of totalCost. For example,
                    // totalCost 200.00 with "15" gives 30.00, and the report total becomes 230.00.
                    // If ld_PaintMaterialPercent does not parse, materialPercent is 0 and a 0.00
                    // line is still printed.
                    if (ld_PaintCostEnabled && totalCost > 0.0)
                    {
                        double.TryParse(ld_PaintMaterialPercent, out var materialPercent);
                        paintMaterialCost = totalCost * (materialPercent / 100.0);
                        WriteCell(10, 4, 3, _y, (string)(trx)"Paint Material", ReportAlign.Left, 105);
                        WriteCell(10, 3, 5, _y, paintMaterialCost.ToString("N2", Settings.UserCulture), ReportAlign.Right, 5);
                        _y += _lineHeight;
                    }

                    // The report total includes the surcharge only under the same condition that
                    // printed the Paint Material line, so the lines above always add up to it.
                    WriteCell(10, 4, 3, _y, (string)(trx)"Report Totals", ReportAlign.Left, 105);
                    WriteCell(10, 3, 4, _y, totalVolume.Display("N3", true, Settings.UserCulture), ReportAlign.Right, 5);
                    if (ld_PaintCostEnabled && totalCost > 0.0)
                    {
                        double totalWithMaterial = totalCost + paintMaterialCost;
                        WriteCell(10, 3, 5, _y, totalWithMaterial.ToString("N2", Settings.UserCulture), ReportAlign.Right, 5);
                    }
                    else
                    {
                        WriteCell(10, 3, 5, _y, totalCost.ToString("N2", Settings.UserCulture), ReportAlign.Right, 5);
                    }

                    _y += _lineHeight;
                }
                else
                {
                    // Summary totals: the paint value first, then the material and combined value
                    // lines only when the surcharge applies.
                    WriteCell(10, 4, 3, _y, (string)(trx)"Total Paint Value", ReportAlign.Right, 5);
                    WriteCell(10, 4, 5, _y, totalCost.ToString("N2", Settings.UserCulture), ReportAlign.Right, 5);
                    _y += _lineHeight;
                    if (ld_PaintCostEnabled && totalCost > 0.0)
                    {
                        double.TryParse(ld_PaintMaterialPercent, out var materialPercent);
                        paintMaterialCost = totalCost * (materialPercent / 100.0);
                        WriteCell(10, 4, 3, _y, (string)(trx)"Paint Material", ReportAlign.Right, 5);
                        WriteCell(10, 4, 5, _y, paintMaterialCost.ToString("N2", Settings.UserCulture), ReportAlign.Right, 5);
                        _y += _lineHeight;
                        double totalWithMaterial = totalCost + paintMaterialCost;
                        WriteCell(10, 4, 3, _y, (string)(trx)"Total Value", ReportAlign.Right, 5);
                        WriteCell(10, 4, 5, _y, totalWithMaterial.ToString("N2", Settings.UserCulture), ReportAlign.Right, 5);
                    }
                }

                // The notes section is written only when the order has non-empty notes. It uses a
                // single full-width column.
                if (workOrder.Notes != "")
                {
                    _whichColumnHeader = -1;
                    _columns = new int[2]
                    {
                        36,
                        576
                    };
                    _y += _lineHeight;
                    _y += _lineHeight;
                    WriteCell(10, 4, 1, _y, (string)(trx)"Notes", ReportAlign.Left, 5);
                    // A rule is drawn 6 units below the "Notes" heading row.
                    _pg.DrawLine(_columns[0], _y - 6, _columns[1], _y - 6, Color.Black);
                    _y += _lineHeight;
                    // Literal backslash-n sequences in the stored notes become real line breaks
                    // before SmartSplit wraps the text into the lines to print.
                    List<string> noteLines = SmartSplit(workOrder.Notes.Replace("\\n", "\n"), 530, 10, 3, 10);
                    foreach (string line in noteLines)
                    {
                        WriteCell(10, 3, 1, _y, line, ReportAlign.Left, 5, true);
                        SingleLineAdvance(true, false);
                    }

                    // Steps back one row so the closing rule sits just under the last note line
                    // instead of below an empty row.
                    _y -= _lineHeight;
                    _pg.DrawLine(_columns[0], _y - 6, _columns[1], _y - 6, Color.Black);
                }
            }

            // The report record is filled and saved whether or not a work order was found. It is
            // owned by the session's account.
            _report = ao.ObjectMap.ActiveMap.Report;
            _report.AccountGUID = base.PageState.SessionInformation.AccountGUID;
            _report.OwnerGUID = base.PageState.SessionInformation.AccountGUID;
            _report.Name = reportName + ((ld_cbDetailed) ? string.Format("({0})", (trx)"Detailed") : string.Format("({0})", (trx)"Summary"));
            // CreateDate is stored as the tick count of the session's local date and time, as a
            // string.
            _report.CreateDate = base.PageState.SessionInformation.GetLocalDateTime.Ticks.ToString();
            // The document is stored in its ToString form. The report must be saved before
            // SendReportCompleteMessage is called.
            _report.Document = ((object)_document).ToString();
            _mgr.SaveReports(_report);
            SendReportCompleteMessage(_report);
        }
    }
}
