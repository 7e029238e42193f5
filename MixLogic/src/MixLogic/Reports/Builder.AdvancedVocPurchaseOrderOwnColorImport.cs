/*
 * Builds three PDF reports on the shared Builder state: an advanced VOC report for poured mixes in
 * a date range, a purchase order, and an own color import status list. Each builder creates a
 * fresh _document and _pg, sets its own _columns table, and then writes rows with WriteCell. Rows
 * start at _pageHeight - 36 and move by _lineHeight, and a new page starts once _y would fall
 * below 36. _columns must be set before any WriteCell or DrawLine call, because cells and rules
 * are placed by column index. Each builder ends the same way: the rendered document goes into the
 * active map's report object, is saved through _mgr and is announced with
 * SendReportCompleteMessage.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppObject;
using ValtaDex;
using ValtaDex.PDF;
using MixLogicSettings;
using PaintObject;

namespace MixLogic.Reports
{
    internal partial class Builder : MixLogic.App.StandardPage, AppObject.IUIPage
    {
        /// <summary>
        /// Works in two phases. It first gathers one report item per ingredient, grouped under a
        /// sub group for each mix number. It then prints each group with per-ingredient volumes,
        /// VOC values and a summary row, followed by running totals. fromDateTicks and toDateTicks
        /// bound the pour date inclusively, and an empty brand accepts every brand.
        /// </summary>
        private void BuildAdvancedVocReport(string brand, long fromDateTicks, long toDateTicks, string dateDisplay)
        {
            Logger.LogNet.Debug("Build Advanced VocReport");
            string vocSuffix = GetVocUnit;
            string vocPrecision = GetVocPrecision;
            // Rounding digits for VOC values, kept in step with GetVocPrecision so lbs/gallon
            // values show 2 decimals and other units none.
            int precision = IsVocUnitLbsGallon ? 2 : 0;

            #region varibale setup
            // Reused for every ingredient. double.TryParse writes 0 when parsing fails, so a
            // gravity from an earlier ingredient can never carry over.
            double specificGravity = 0.0;
            
            #endregion varibale setup

            #region create document
            _whichColumnHeader = 11;
            // Each build replaces the shared document and page objects before anything is written.
            _document = new PDFHeader();
            //Create header of new PDF document, Set page dimensions
            SetPageDimensions(true);
            //Create the first page of our custom PDF object, pass in custom pieces to clean up this class by putting them in the PDFPage class
            _pg = new PDFPage(_document, _pageWidth, _pageHeight, _reportLanguageName, _showLogo);
			// Thirteen column x positions. Index 12 is the right edge used by the full-width
			// rules.
			_columns = new int[] { 10, 55, 105, 240, 275, 340, 390, 445, 510, 575, 630, 720,780 };
            #endregion create document

            #region collect mix data

            //Loop through the mixes for the report and create an item in the group, 1 group per mix
            Group groups = new Group(_acct.Settings.ReportUnitOfMeasure.Name);
            // History queue items for the account in the tick range. The same range is checked
            // again below against the parsed mix date.
            foreach (caldafen.QueueItem qItem in _mgr.FillQueueItems(base.PageState.SessionInformation.AccountGUID, "", "History", "", "", "", "", "", "", fromDateTicks, toDateTicks))
            {
                // Items with nothing poured are left out of the report entirely.
                if (qItem.AmountPoured.Units == 0) continue;
                if (brand != "" && qItem.BrandName != brand)
                    continue;
                DateTime pourDate;
                // Only mixes with a status and a parseable LastMixedDate inside the inclusive
                // range are collected; an unparseable date drops the item.
                if (qItem.MixStatus != "" &&
                    DateTime.TryParse(qItem.LastMixedDate, out pourDate) &&
                    pourDate.Ticks >= fromDateTicks &&
                    pourDate.Ticks <= toDateTicks)
                {
                    Group group = groups;
                    // One sub group per mix number, keyed by its string form. Each ingredient
                    // below becomes an item in it, looked up by ingredient description.
                    Group subGroup = group.FindSubGroup(qItem.MixNumber.ToString());
                    // Color and Color RTS mixes contribute their formula colorants, each taking
                    // its RTSIngredient flag from the colorant itself.
                    if (qItem.MixType == "Color" || qItem.MixType == "Color RTS")
                    {
                        foreach (PaintObject.FormulaColorant cl in qItem.Formula.Colorants)
                        {
                            ReportItem item = subGroup.FindItem(cl.IngredientDescription);
                            item.LastMixDate = qItem.ColorMixedDate;
                            item.MixNumber = qItem.MixNumber;
                            item.WorkOrder = qItem.WorkOrder;
                            item.FinalColActualGrams = cl.ActualGrams;
                            item.IngredientDesc = cl.IngredientDescription;
                            item.MktItemNo = cl.MarketingItemNumber;
                            item.VOCDryMinExempt = cl.VOCDryMinusExempt;
                            item.VOCTotal = cl.VOCTotal;
                            item.VOCTotalME = cl.VOCTotalMinusExempt;
                            double.TryParse(cl.SpecificGravity, out specificGravity);
                            // Turns grams into a volume by dividing by specific gravity: 500 g at
                            // SG 1.25 gives 400. A missing, unparsable or non-positive gravity
                            // yields 0, so that ingredient adds no volume.
                            item.FinalColActualGrams = specificGravity > 0.0 ? item.FinalColActualGrams / specificGravity : 0.0;
                            item.Ratio = qItem.RatioString().Replace(" ", string.Empty);
                            item.ProductCategory = cl.ProductCategoryDescription;
                            item.RTSIngredient = cl.RTSIngredient.ToString();
                            // Sprayed and poured amounts come from the queue item, so every
                            // ingredient of one mix carries the same totals, converted to the
                            // report's volume unit.
                            item.Sprayed.CloneFromObject(qItem.AmountSprayed);
                            item.Sprayed.ConvertTo(vocSuffix);
                            item.Poured.CloneFromObject(qItem.AmountPoured);
                            item.Poured.ConvertTo(vocSuffix);
                        }
                    }
                    if (qItem.MixType == "Product RTS")
                    {
                        // Product RTS mixes add the ratio's single product ingredient, using the
                        // same field mapping as a colorant.
                        RTSIngredient cl = qItem.Formula.Ratio.ProductIngredient;
                        ReportItem item = subGroup.FindItem(cl.IngredientDescription);
                        item.LastMixDate = qItem.ColorMixedDate;
                        item.MixNumber = qItem.MixNumber;
                        item.WorkOrder = qItem.WorkOrder;
                        item.FinalColActualGrams = cl.ActualGrams;
                        item.IngredientDesc = cl.IngredientDescription;
                        item.MktItemNo = cl.MarketingItemNumber;
                        item.VOCDryMinExempt = cl.VOCDryMinusExempt;
                        item.VOCTotal = cl.VOCTotal;
                        item.VOCTotalME = cl.VOCTotalMinusExempt;
                        double.TryParse(cl.SpecificGravity, out specificGravity);
                        item.FinalColActualGrams = specificGravity > 0.0 ? item.FinalColActualGrams / specificGravity : 0.0;
                        item.Ratio = qItem.RatioString().Replace(" ", string.Empty);
                        item.ProductCategory = cl.ProductCategoryDescription;
                        item.RTSIngredient = cl.RTSIngredient.ToString();
                        item.Sprayed.CloneFromObject(qItem.AmountSprayed);
                        item.Sprayed.ConvertTo(vocSuffix);
                        item.Poured.CloneFromObject(qItem.AmountPoured);
                        item.Poured.ConvertTo(vocSuffix);
                    }
                    // Both RTS mix types add each ratio ingredient, so a Color RTS mix holds its
                    // colorants and its ratio ingredients in one sub group.
                    if (qItem.MixType == "Product RTS" ||
                       qItem.MixType == "Color RTS")
                    {
                        foreach (PaintObject.RTSIngredient cl in qItem.Formula.Ratio.Ingredients)
                        {
                            ReportItem item = subGroup.FindItem(cl.IngredientDescription);
                            item.LastMixDate = qItem.ColorMixedDate;
                            item.MixNumber = qItem.MixNumber;
                            item.WorkOrder = qItem.WorkOrder;
                            item.FinalColActualGrams = cl.ActualGrams;
                            item.IngredientDesc = cl.IngredientDescription;
                            item.MktItemNo = cl.MarketingItemNumber;
                            item.VOCDryMinExempt = cl.VOCDryMinusExempt;
                            item.VOCTotal = cl.VOCTotal;
                            item.VOCTotalME = cl.VOCTotalMinusExempt;
                            double.TryParse(cl.SpecificGravity, out specificGravity);
                            item.FinalColActualGrams = specificGravity > 0.0 ? item.FinalColActualGrams / specificGravity : 0.0;
                            item.Ratio = qItem.RatioString().Replace(" ", string.Empty);
                            item.ProductCategory = cl.ProductCategoryDescription;
                            item.RTSIngredient = cl.RTSIngredient.ToString();
                            item.Sprayed.CloneFromObject(qItem.AmountSprayed);
                            item.Sprayed.ConvertTo(vocSuffix);
                            item.Poured.CloneFromObject(qItem.AmountPoured);
                            item.Poured.ConvertTo(vocSuffix);
                        }
                    }
                }//qItem mixStatus!=""
            }//qItem foreach

            #endregion collect mix data

            #region build report

            //Begin printing
            _y = _pageHeight - 36; // Move the y value from start to below the banner

            //Printing the header
            string boothName = string.Empty;
            // When printing for a booth, the header shows the name and permit of the booth whose
            // GUID matches the selection. It stays empty if none match.
            if (ld_cbPrintForBooth)
            {
                foreach (caldafen.SprayBooth sb in _mgr.FillSprayBooths(base.PageState.SessionInformation.AccountGUID, "", "", ""))
                    if (sb.GUID == ld_selPrintForBooth)
                        boothName = sb.Name + " (" + sb.PermitNumber + ")";
            }

            string reportTitle = new Translation.trx("VOC Report (Advanced)");
            string manuName    = new Translation.trx("Manufacturer : JaltaVan Coatings");
            StandardReportHeader(reportTitle, dateDisplay, boothName);
            // The generation time uses the user culture. The manufacturer line spans columns 1 to
            // 12.
            WriteCell(10, 4,  0, 3, _y, "Report generated on: " + DateTime.Now.ToString(MixLogicSettings.Settings.UserCulture), ReportAlign.Left);
            WriteCell(14, 4,  1, 12, _y, manuName, ReportAlign.Center);
            // Two rules one unit apart form a double line under the header block, ahead of the
            // column headers.
            _pg.DrawLine(_columns[0], _y - 6, _columns[12], _y - 6, System.Drawing.Color.Black);
            _pg.DrawLine(_columns[0], _y - 5, _columns[12], _y - 5, System.Drawing.Color.Black);
            _y = _y - 25;
            AdvancedVocColumnHeaders();

            // Running report totals, added to after each mix group: poured amounts, sprayed
            // amounts, and sprayed amount times blended VOC.
            double rl_TotalLiters             = 0;
            double rl_TotalVOCMinExempt       = 0;
            double rl_TotalVOCBlendMinExempt  = 0;
            // Each item's amount is already its grams divided by its own specific gravity
            // (millilitres; 0 when the gravity is missing or zero), so 0.001 turns it into liters;
            // 1000 g at SG 1.0 gives 1 liter.
            double rl_blendWeight             = 0.001;
            // VOC values are used unchanged in liter mode. The lbs/gallon branch below replaces
            // this factor.
            double rl_coatingWeightExemptVal  = 1;
            //Named groups are printed in the first pass, unnamed groups in the second
            for (int pass = 0; pass < 2; pass++)
            {
                foreach (Group group in groups.SubGroups)
                {
                    // Skips groups that belong to the other pass. Pass 0 takes groups with a
                    // non-empty Name, and pass 1 takes those with an empty Name.
                    if ((pass == 0) != (group.Name != "")) continue;

                    // Per-group accumulators. mixNumber tracks the last printed mix, so the date
                    // and work order cells appear only on a mix's first row.
                    int mixNumber = 0;
                    double totalPoured = 0;
                    double totalVOCMinusExempt = 0;
                    double blendWeight = 0;
                    int ingredientCount = 0;
                    int stockIngredientCount = 0;
                    int rtsIngredientCount = 0;
                    int stockIngredientIndex = 0;
                    double blendLiters = 0.0;
                    double blendVOCExempt = 0.0;
                    double blendVOCMinExempt = 0.0;
                    double rtsRatio = 0.0;
                    double rtsVoc = 0.0;
                    double colormixLiters = 0.0;
                    double colormixVOCMinExempt = 0.0;
                    double colormixVOCBlendMinExempt = 0.0;
                    double rl_sprayedSummary = 0.0;                
                    string rl_prodCat = "";
                    string rl_rat = "";

                    group.Items.Sort(new ReportItem.ReportItemMixNumberComparer());
                    // Items are sorted by mix number, then by the RTSIngredient string. OrderBy is
                    // stable and False sorts before True, so all stock ingredients come before RTS
                    // ones. The RTS share below depends on this order, because it divides by the
                    // color mix volume summed from the stock rows.
                    foreach (ReportItem item in group.Items.OrderBy(x => x.RTSIngredient))
                    {
                        #region Sort ingredients before do formula, or product
                        // These counts are the same for every item of the group. They decide
                        // whether the mix is all stock, all RTS or mixed.
                        ingredientCount         = group.Items.Count();
                        stockIngredientCount    = group.Items.OrderBy(x => x.RTSIngredient).Where(x => x.RTSIngredient == false.ToString()).Count();
                        rtsIngredientCount      = group.Items.OrderBy(x => x.RTSIngredient).Where(x => x.RTSIngredient == true.ToString()).Count();

                        List<string> formulaIng = SmartSplit(item.Formula, _columns[3] - _columns[2], 10, 4, 10);
                        List<string> additiveIng = SmartSplit(item.Additives, _columns[4] - _columns[3], 10, 4, 10);
                        // A row is as tall as the longer of its wrapped formula and additive
                        // texts. A tall row that would pass the bottom margin of 36 flags a new
                        // page.
                        int rowHeight = Math.Max(formulaIng.Count, additiveIng.Count);
                        if (rowHeight > 1)
                            if (_y + (_lineHeight * rowHeight) < 36) _needsNewPage = true;
                        #endregion Sort ingredients

                        // Date and work order are written only when the mix number changes; an
                        // empty work order prints as N/A.
                        if (mixNumber != item.MixNumber)
                        {
                            WriteCell(8, 3, 1, _y, item.LastMixDate, ReportAlign.Left);
                            WriteCell(8, 3, 2, _y, (item.WorkOrder == "" ? "N/A" : item.WorkOrder).ToString(), ReportAlign.Left);
                        }
                        mixNumber = item.MixNumber;
                        rl_rat = item.Ratio;
                        WriteCell(8, 3, 3, _y, item.IngredientDesc, ReportAlign.Left);
                        WriteCell(8, 3, 4, _y, item.MktItemNo, ReportAlign.Left);

                        // The lbs/gallon factors are set on the first item and are never reset to
                        // the liter factors later in the call.
                        if (IsVocUnitLbsGallon)
                        {
                            // For lbs/gallon, millilitres become gallons by dividing by 3785.4118 mL
                            // per gallon. 1000 g at SG 1.0 gives about 0.264 gallon.
                            rl_blendWeight           = 1 / 3785.4118;
                            rl_coatingWeightExemptVal = 0.0083454;
                        }
                        // Overwrites the millilitre amount with a volume rounded to 3 places. Every
                        // later use of FinalColActualGrams in this loop is a volume, not grams.
                        item.FinalColActualGrams = Math.Round((item.FinalColActualGrams * rl_blendWeight), 3);
                        // Both VOC values are scaled by the same unit factor, which is 1 in liter
                        // mode.
                        item.VOCDryMinExempt     = item.VOCDryMinExempt * rl_coatingWeightExemptVal;
                        item.VOCTotalME          = item.VOCTotalME * rl_coatingWeightExemptVal;

                        #region COLUMN manipulation for FDI and VOC where mixes have ratios
                        #region 1st for loop - BLENDED CALCULATIONS 
                        // blendLiters sums volume times VOC minus exempt and blendWeight sums
                        // volume. totalVOCMinusExempt is therefore the volume-weighted VOC of the
                        // rows so far: 0.5 at 400 plus 0.5 at 200 gives 300.
                        blendLiters                    += item.FinalColActualGrams * item.VOCTotalME;
                        blendWeight                    += item.FinalColActualGrams;
                        // Sprayed and poured are overwritten on each row rather than summed. They
                        // end up holding the last item's values, which every item of one mix
                        // shares.
                        rl_sprayedSummary               = item.Sprayed.Units;
                        totalPoured                     = item.Poured.Units;
                        totalVOCMinusExempt             = blendLiters / blendWeight;
                        // rtsRatio is the sprayed amount times the weighted VOC. With 2 sprayed
                        // units at 300 it is 600, and it feeds the report total.
                        rtsRatio                        = rl_sprayedSummary * totalVOCMinusExempt;

                        WriteCell(8, 3, 6,  _y, item.FinalColActualGrams.ToString("N3", MixLogicSettings.Settings.UserCulture), ReportAlign.Center);
                        WriteCell(8, 3, 8,  _y, Math.Round(item.VOCDryMinExempt, precision).ToString(vocPrecision, MixLogicSettings.Settings.UserCulture), ReportAlign.Center);
                        WriteCell(8, 3, 9,  _y, Math.Round(item.VOCTotalME, precision).ToString(vocPrecision, MixLogicSettings.Settings.UserCulture), ReportAlign.Center);
                        

                        // Only RTS ingredients in this mix
                        if (ingredientCount == rtsIngredientCount)
                        {
                            // For an all-RTS mix the category comes from its ingredients, since no
                            // stock row will set it.
                            rl_prodCat = item.ProductCategory;
                        }

                        // RTS ingredient share of the color mix volume, in percent
                        if (item.RTSIngredient == true.ToString() && ingredientCount != rtsIngredientCount)
                        {
                            // A mixed group's RTS row shows its volume as a percent of the stock
                            // volume: 0.500 against a color mix of 2.000 gives 25. The all-RTS
                            // case is excluded by the condition, and there colormixLiters would
                            // still be 0.
                            rtsVoc               = item.FinalColActualGrams / colormixLiters * 100;
                            WriteCell(8, 3, 5,  _y, Math.Round(rtsVoc, 0).ToString("N0", MixLogicSettings.Settings.UserCulture), ReportAlign.Center);
                        }
                        #endregion 1st for loop

                        // Advances one line, then starts a new page once _y passes the bottom
                        // margin of 36 or a tall row has flagged one.
                        _y                            = _y + _lineHeight;

                        if (_y < 36) _needsNewPage    = true;
                        if (_needsNewPage) StartNewPage(out _y);

                        #region 2nd for loop - COLORMIX CALCULATIONS ONLY
                        // Stock ingredients build the color mix totals: the summed volume, plus
                        // the volume-weighted dry and total VOC minus exempt, averaged over the
                        // stock rows seen so far.
                        if (item.RTSIngredient == false.ToString())
                        {
                            stockIngredientIndex++;
                            rl_prodCat                    = item.ProductCategory;
                            colormixLiters                   += item.FinalColActualGrams;
                            colormixVOCMinExempt             += item.FinalColActualGrams * item.VOCDryMinExempt;
                            colormixVOCBlendMinExempt        += item.FinalColActualGrams * item.VOCTotalME;
                            blendVOCMinExempt = colormixVOCMinExempt / colormixLiters;
                            blendVOCExempt    = colormixVOCBlendMinExempt / colormixLiters;

                            // After the last stock ingredient of a mix that also has RTS ingredients, print the color mix summary line
                            if (stockIngredientIndex == stockIngredientCount && ingredientCount != stockIngredientCount)
                            {
                                // Printed once per mixed group, after its last stock row. It shows
                                // the color mix as 100 percent, with its summed volume and
                                // weighted VOC values.
                                WriteCell(8, 4,  3, _y, "ColorMix " + item.WorkOrder.ToString(), ReportAlign.Left);
                                WriteCell(8, 4,  5, _y, "100", ReportAlign.Center);
                                WriteCell(8, 4,  6, _y, Math.Round(colormixLiters, 3).ToString("N3", MixLogicSettings.Settings.UserCulture), ReportAlign.Center);
                                WriteCell(8, 4,  8, _y, Math.Round(blendVOCMinExempt, precision).ToString(vocPrecision, MixLogicSettings.Settings.UserCulture), ReportAlign.Center);
                                WriteCell(8, 4,  9, _y, Math.Round(blendVOCExempt, precision).ToString(vocPrecision, MixLogicSettings.Settings.UserCulture), ReportAlign.Center);

                                _y = _y + _lineHeight;

                                if (_y < 36) _needsNewPage = true;
                                if (_needsNewPage) StartNewPage(out _y);
                            }
                        }
                        #endregion 2nd for loop
                        #endregion COLUMN manipulations
                    }//groups.Items foreach
              
                    // Closing rule under the group's ingredient rows. The summary row follows on
                    // the current line.
                    _pg.DrawLine(_columns[0], _y - 6, _columns[12], _y - 6, System.Drawing.Color.Black);//Under body lines
			    
                    #region Amount Stack Bottom Row
                    // Renames this one product category for display; every other category prints
                    // as stored.
                    if (rl_prodCat == "Primers / Fillers")
                    { rl_prodCat = "Primer Surfacer/Sealer"; }//Primers / Fillers
                
                    WriteCell(8, 3,  3, _y, "Category: " + rl_prodCat, ReportAlign.Left);
                    // Ratio shows N/A only for a group with no RTS ingredients and an empty ratio
                    // string. Otherwise the last item's ratio text prints, even when it is empty.
                    if (rl_rat == "" && stockIngredientCount == ingredientCount)
                    {
                        WriteCell(8, 3,  5, _y, "N/A", ReportAlign.Center);
                    }//if (rl_rat == "" && stockIngredientCount == ingredientCount) 
                    else
                    {
                        WriteCell(8, 3,  5, _y, rl_rat, ReportAlign.Center);
                    }
                    // Summary row: poured and sprayed amounts to 2 decimals, then the weighted VOC
                    // and the sprayed-times-VOC figure at the unit's precision.
                    WriteCell(8, 3,  7,  _y, Math.Round(totalPoured, 2).ToString("N2", MixLogicSettings.Settings.UserCulture), ReportAlign.Center);
                    WriteCell(8, 3, 10,  _y, Math.Round(rl_sprayedSummary, 2).ToString("N2", MixLogicSettings.Settings.UserCulture), ReportAlign.Center);
                    WriteCell(8, 3, 11,  _y, Math.Round(totalVOCMinusExempt, precision).ToString(vocPrecision, MixLogicSettings.Settings.UserCulture), ReportAlign.Center);
                    WriteCell(8, 3, 12,  _y, Math.Round(rtsRatio, precision).ToString(vocPrecision, MixLogicSettings.Settings.UserCulture), ReportAlign.Center);
                    #endregion Amount Stack Bottom Row
                
                    _y = _y + _lineHeight;
                    if (_y < 36) _needsNewPage = true;
                    if (_needsNewPage) StartNewPage(out _y);
                    // Totals accumulate across both passes. rl_TotalVOCMinExempt holds sprayed
                    // amounts, not VOC values.
                    rl_TotalLiters            += totalPoured;
                    rl_TotalVOCBlendMinExempt += rtsRatio;
                    rl_TotalVOCMinExempt      += rl_sprayedSummary;
                }/* Each subgroup foreach */

                // Written inside the pass loop, so the running totals print at the end of each
                // pass, the second time covering both passes.
                WriteCell(8, 3, 7, _y,  Math.Round(rl_TotalLiters,2).ToString("N2", MixLogicSettings.Settings.UserCulture), ReportAlign.Center);
                WriteCell(8, 3, 10, _y, Math.Round(rl_TotalVOCMinExempt,2).ToString("N2", MixLogicSettings.Settings.UserCulture), ReportAlign.Center);
                WriteCell(8, 3, 12, _y, Math.Round(rl_TotalVOCBlendMinExempt, precision).ToString(vocPrecision, MixLogicSettings.Settings.UserCulture), ReportAlign.Center);
            }
            
            SingleLineAdvance();
            #endregion build report

            // Stores the rendered document in the active map's report object, with the session
            // account as both account and owner and the local time's ticks as the creation date,
            // then saves and announces it.
            _report = caldafen.ObjectMap.ActiveMap.Report;
            _report.AccountGUID = PageState.SessionInformation.AccountGUID;
            _report.OwnerGUID = PageState.SessionInformation.AccountGUID;
            _report.Name = reportTitle;
            _report.CreateDate = PageState.SessionInformation.GetLocalDateTime.Ticks.ToString();
            _report.Document = _document.ToString();
            _mgr.SaveReports(_report);

            SendReportCompleteMessage(_report);
        }

        /// <summary>
        /// Unit name passed to ConvertTo for the sprayed and poured amounts: gallon in lbs/gallon
        /// mode, Liter otherwise.
        /// </summary>
        private string GetVocUnit
        {
            get { return IsVocUnitLbsGallon ? "gallon" : "Liter"; }
        }
        
        /// <summary>
        /// Number format matching the rounding precision in BuildAdvancedVocReport: N2 in
        /// lbs/gallon mode, N0 otherwise.
        /// </summary>
        private string GetVocPrecision
        {
            get { return IsVocUnitLbsGallon ? "N2" : "N0"; }
        }

        /// <summary>
        /// Compares the account's VOC reporting units case-insensitively against lbs/gallon; any
        /// other value means liter mode.
        /// </summary>
        private bool IsVocUnitLbsGallon
        {
            get { return Account.Settings.VocReportingUnits.ToLower() == "lbs/gallon"; }
        }

        /// <summary>
        /// Draws a rule above the current line across all columns, writes the six captions with
        /// quantity and prices right aligned, then moves down one line.
        /// </summary>
        private void PoColumnHeader()
		{
			_pg.DrawLine(_columns[0], _y + 14, _columns[_columns.Length - 1], _y + 14, System.Drawing.Color.Black);
			WriteCell(10, 4, 1, _y, new Translation.trx("Brand"), ReportAlign.Left);
            WriteCell(10, 4, 2, _y, new Translation.trx("Item #"), ReportAlign.Left);
            WriteCell(10, 4, 3, _y, new Translation.trx("Product Description"), ReportAlign.Left);
            WriteCell(10, 4, 4, _y, new Translation.trx("Qty"), ReportAlign.Right, 5);
            WriteCell(10, 4, 5, _y, new Translation.trx("Unit Price"), ReportAlign.Right, 5);
            WriteCell(10, 4, 6, _y, new Translation.trx("Total Price"), ReportAlign.Right, 5);
			SingleLineAdvance();
		}

		/// <summary>
		/// Builds the PDF for the first purchase order matching the number, with shop and vendor
		/// blocks above a brand-grouped item table and totals. Nothing is built, saved or sent when
		/// no order matches.
		/// </summary>
		private void BuildPurchaseOrder(string purchaseOrderNumber)
		{
			Logger.LogNet.Debug("BuildPurchaseOrder");
			//Get the purchase order
			caldafen.PurchaseOrderList setList = _mgr.FillPurchaseOrders("", "", purchaseOrderNumber);
			if (setList.Count > 0)
			{
				caldafen.PurchaseOrder po = setList[0];
				//Get the vendor
				caldafen.VendorList vendorSetList = _mgr.FillVendors("", "", po.VendorName);
				// Falls back to the active map's vendor object when no vendor matches the order's
				// vendor name, so the vendor block still prints.
				caldafen.Vendor vendor = caldafen.ObjectMap.ActiveMap.Vendor;
				if (vendorSetList.Count > 0)
				{
					vendor = vendorSetList[0];
				}

				//Create header of new PDF document
				_whichColumnHeader = 3;
				_document = new PDFHeader();
                //Set page dimensions
                SetPageDimensions(true);
                //Create the first page of our custom PDF object, pass in custom pieces to clean up this class by putting them in the PDFPage class
                _pg = new PDFPage(_document, _pageWidth, _pageHeight, _reportLanguageName, _showLogo);
				// Seven column x positions. The last index is the right edge, used for the rules
				// and as the end of the right-hand header cells.
				_columns = new int[] { 36, 198, 270, 556, 628, 700, 786 };
				//Begin printing
				_y = _pageHeight - 36;

				// Shop details fill columns 0 to 2 on the left, while the order title, date and
				// number run from column 2 to the right edge, one line apart.
				WriteCell(14, 3, 0, 2, _y, _acct.Settings.ShopName, ReportAlign.Left, 5);
				WriteCell(14, 4, 2, _columns.Length - 1, _y, new Translation.trx("Purchase Order"), ReportAlign.Left);
				_y = _y + _lineHeight;

				WriteCell(10, 3, 0, 2, _y, _acct.Settings.Address, ReportAlign.Left, 5);
				// The order date is formatted with the session's short date pattern.
				string date = ValtaDex.CultureFormatter.DateString(po.OrderDate, PageState.SessionInformation.LocalShortDatePattern);
				WriteCell(10, 3, 2, _columns.Length - 1, _y, new Translation.trx("Date:") + " " + date, ReportAlign.Left);
				_y = _y + _lineHeight;

				WriteCell(10, 3, 0, 2, _y, GetCommaSeparatedString(_acct.Settings.City, _acct.Settings.State + " " + _acct.Settings.PostalCode), ReportAlign.Left, 5);
				WriteCell(10, 3, 2, _columns.Length - 1, _y, new Translation.trx("PO#:") + " " + po.PONumber, ReportAlign.Left);
				// Moves _y by 30 to leave a gap between the shop block and the vendor block.
				_y = _y - 30;

				WriteCell(14, 3, 0, 2, _y, vendor.VendorName, ReportAlign.Left, 5);
				_y = _y + _lineHeight;

				WriteCell(10, 3, 0, 2, _y, vendor.Address, ReportAlign.Left, 5);
				WriteCell(10, 3, 2, _columns.Length - 1, _y, new Translation.trx("Contact:") + " " + vendor.Contact, ReportAlign.Left);
				_y = _y + _lineHeight;


				WriteCell(10, 3, 0, 2, _y, GetCommaSeparatedString(vendor.City, vendor.State + " " + vendor.PostalCode), ReportAlign.Left, 5);
				WriteCell(10, 3, 2, _columns.Length - 1, _y, new Translation.trx("Phone:") + " " + vendor.Phone, ReportAlign.Left);

				_pg.DrawLine(_columns[0], _y - 6, _columns[_columns.Length - 1], _y - 6, System.Drawing.Color.Black);
				_pg.DrawLine(_columns[0], _y - 5, _columns[_columns.Length - 1], _y - 5, System.Drawing.Color.Black);
				_y = _y - 25;

				PoColumnHeader();
				// Sorting by brand first lets the loop print each brand name once and put a blank
				// line between brands.
				po.LineItems.Sort(new caldafen.POLineItemList.POLineItemSorter("StockItem.BrandDescription,StockItem.ProductCategoryDescription,StockItem.ProductFamilyDescription,StockItem.MarketingItemNumber"));
				string brandDesc = "";
				double total = 0;
				double subtotal = 0;
				List<string> marketingNumbers = new List<string>();
				foreach (caldafen.POLineItem lineItem in po.LineItems)
				{
					// Only the first line item for each marketing item number is printed and
					// counted. Later ones with the same number are skipped, and their quantities
					// are not added.
					if (!marketingNumbers.Contains(lineItem.StockItem.MarketingItemNumber))
					{
						marketingNumbers.Add(lineItem.StockItem.MarketingItemNumber);
					}
					else
					{
						continue;
					}

					if (lineItem.StockItem.BrandDescription != brandDesc)
					{
						// No blank line is written before the first brand, because brandDesc
						// starts empty.
						if (brandDesc != "")
						{
							SingleLineAdvance(false);
						}
						brandDesc = lineItem.StockItem.BrandDescription;
						WriteCell(10, 4, 1, _y, lineItem.StockItem.BrandDescription, ReportAlign.Left, 5);
					}

					// Shows the part after the first colon when the number has one: AB:1234 prints
					// 1234, and A:B:C prints B.
					WriteCell(10, 3, 2, _y, lineItem.StockItem.MarketingItemNumber.Split(':').Length > 1 ? lineItem.StockItem.MarketingItemNumber.Split(':')[1] : lineItem.StockItem.MarketingItemNumber, ReportAlign.Left, 5);
					WriteCell(10, 3, 3, _y, lineItem.StockItem.Description, ReportAlign.Left, 5);
					WriteCell(10, 3, 4, _y, lineItem.OrderQuantity.ToString(), ReportAlign.Right, 5);
					WriteCell(10, 3, 5, _y, lineItem.StockItem.OwnPrice.ToString("N2", MixLogicSettings.Settings.UserCulture), ReportAlign.Right, 5);
					// The line total is quantity times OwnPrice. total sums quantities and
					// subtotal sums line totals, both for the footer row.
					double lineTotal = lineItem.OrderQuantity * lineItem.StockItem.OwnPrice;
					WriteCell(10, 3, 6, _y, lineTotal.ToString("N2", MixLogicSettings.Settings.UserCulture), ReportAlign.Right, 5);
					total += lineItem.OrderQuantity;
					subtotal += lineTotal;
					SingleLineAdvance(false);
				}
				SingleLineAdvance(false);
				WriteCell(10, 4, 1, _y, new Translation.trx("Report totals"), ReportAlign.Left, 5);
				// The quantity total uses default ToString formatting, unlike the price columns,
				// which use the user culture.
				WriteCell(10, 4, 4, _y, total.ToString(), ReportAlign.Right, 5);
				WriteCell(10, 4, 6, _y, subtotal.ToString("N2", MixLogicSettings.Settings.UserCulture), ReportAlign.Right, 5);

				SingleLineAdvance();

				_report = caldafen.ObjectMap.ActiveMap.Report;
				_report.AccountGUID = PageState.SessionInformation.AccountGUID;
				_report.OwnerGUID = PageState.SessionInformation.AccountGUID;
				_report.Name = "Purchase Order";
				_report.CreateDate = PageState.SessionInformation.GetLocalDateTime.Ticks.ToString();
                _report.Document = _document.ToString();
				_mgr.SaveReports(_report);

				SendReportCompleteMessage(_report);
			}
		}

		/// <summary>
		/// Rule above the header line, then the Own Color Name and Status captions, then one line
		/// down.
		/// </summary>
		private void OciColumnHeader()
		{
			_pg.DrawLine(_columns[0], _y + 14, _columns[_columns.Length - 1], _y + 14, System.Drawing.Color.Black);
			WriteCell(10, 4, 1, _y, new Translation.trx("Own Color Name"), ReportAlign.Left);
			WriteCell(10, 4, 2, _y, new Translation.trx("Status"), ReportAlign.Left);
			SingleLineAdvance();
		}

		/// <summary>
		/// Lists each own color import line stored for the transaction with its status, followed by
		/// per-status counts. An empty transactionId returns before any document is created.
		/// </summary>
		private void BuildOwnColorImportReport(string transactionId, bool isLegacy)
		{
			Logger.LogNet.Debug("BuildOwnColorImportReport");
            if (transactionId == "") return;
            //Create header of new PDF document
            _whichColumnHeader = 4;
            _document = new PDFHeader();
            //Set page dimensions
            SetPageDimensions(false);
            //Create the first page of our custom PDF object, pass in custom pieces to clean up this class by putting them in the PDFPage class
            _pg = new PDFPage(_document, _pageWidth, _pageHeight, _reportLanguageName, _showLogo);
			_columns = new int[] { 36, 306, 576 };

			// The status list is read from state stored under the transaction id. The as cast
			// gives null for any other type.
			List<MixLogic.Ajax.ProcessOwnColorImport.ImportLineStatus> statusList = GetStateObject(transactionId) as List<MixLogic.Ajax.ProcessOwnColorImport.ImportLineStatus>;
			_y = _pageHeight - 36;

			WriteCell(14, 3, 0, 1, _y, _acct.Settings.ShopName, ReportAlign.Left, 5);
			WriteCell(14, 3, 1, _columns.Length - 1, _y, isLegacy ? new Translation.trx("Legacy Own Color Import") : new Translation.trx("Own Color Import"), ReportAlign.Left);
			_y = _y + _lineHeight;

			WriteCell(10, 3, 0, 1, _y, _acct.Settings.Address, ReportAlign.Left, 5);
            // The header date is the current local date, formatted with the session's short date
            // pattern.
            WriteCell(10, 3, 1, _columns.Length - 1, _y, new Translation.trx("Date:") + " " + PageState.SessionInformation.GetLocalDateTime.Date.ToString(PageState.SessionInformation.LocalShortDatePattern), ReportAlign.Left);
			_y = _y + _lineHeight;

			WriteCell(10, 3, 0, 1, _y, GetCommaSeparatedString(_acct.Settings.City, _acct.Settings.State + " " + _acct.Settings.PostalCode), ReportAlign.Left, 5);
			_pg.DrawLine(_columns[0], _y - 6, _columns[_columns.Length - 1], _y - 6, System.Drawing.Color.Black);
			_pg.DrawLine(_columns[0], _y - 5, _columns[_columns.Length - 1], _y - 5, System.Drawing.Color.Black);
			_y = _y - 25;

			// Counts for the five known statuses. A status outside these is printed but not
			// counted.
			int totalSuccess = 0;
			int totalInvalidProduct = 0;
			int totalInvalidToner = 0;
			int totalDataCorruption = 0;
			int totalDuplicates = 0;

			OciColumnHeader();
			foreach (MixLogic.Ajax.ProcessOwnColorImport.ImportLineStatus importLine in statusList)
			{
				WriteCell(10, 4, 1, _y, importLine.OwnColorName, ReportAlign.Left, 5);
				WriteCell(10, 4, 2, _y, new Translation.trx(importLine.Status), ReportAlign.Left, 5);

				// Matches the untranslated status text exactly, while the cell above shows the
				// translated text.
				switch (importLine.Status)
				{
					case "Import successful":
						++totalSuccess;
						break;
					case "Product line not available":
						++totalInvalidProduct;
						break;
					case "Toner not available":
						++totalInvalidToner;
						break;
					case "Data corruption":
						++totalDataCorruption;
						break;
					case "Duplicate":
						++totalDuplicates;
						break;
				}
				SingleLineAdvance();
			}

			_whichColumnHeader = 4;
			// Switches to a two-column layout for the summary block.
			_columns = new int[] { 36, 576 };
			// _y + 6 * _lineHeight below 36 means the blank line and five count lines would pass
			// the bottom margin, so a new page is flagged to keep them together.
			if (_y < 36 - 6 * _lineHeight)
			{
				_needsNewPage = true;
			}

			SingleLineAdvance();
			WriteCell(10, 3, 1, _y, new Translation.trx("Total Imported") + ": " + totalSuccess, ReportAlign.Left);
			SingleLineAdvance();
			WriteCell(10, 3, 1, _y, new Translation.trx("Product line not available") + ": " + totalInvalidProduct, ReportAlign.Left);
			SingleLineAdvance();
			WriteCell(10, 3, 1, _y, new Translation.trx("Toner not available") + ": " + totalInvalidToner, ReportAlign.Left);
			SingleLineAdvance();
			WriteCell(10, 3, 1, _y, new Translation.trx("Data corruption") + ": " + totalDataCorruption, ReportAlign.Left);
			SingleLineAdvance();
			WriteCell(10, 3, 1, _y, new Translation.trx("Duplicates") + ": " + totalDuplicates, ReportAlign.Left);
			SingleLineAdvance();

			_report = caldafen.ObjectMap.ActiveMap.Report;
			_report.AccountGUID = PageState.SessionInformation.AccountGUID;
			_report.OwnerGUID = PageState.SessionInformation.AccountGUID;
			// The saved report's name follows the import kind, matching the title printed in the
			// header.
			_report.Name = isLegacy ? "Legacy Own Color Import" : "Own Color Import";
			_report.CreateDate = PageState.SessionInformation.GetLocalDateTime.Ticks.ToString();
            _report.Document = _document.ToString();
			_mgr.SaveReports(_report);

			SendReportCompleteMessage(_report);
		}
    }
}
