/*
 * Draws a one-page PDF "Formula overview" for a single queued mix, saves it as a report, and
 * produces the browser script that opens the result. BuildFormulaReport fills the shared
 * _document, _pg and _report fields, writes cells top to bottom by moving _y, and hands the report
 * to _mgr for saving. Render later reads _report and the ld_ flags to choose which script to send
 * back. The destructor disposes whatever page and document the build left behind. The nested
 * ReportItem, Group, Group1, Group2 and Data classes are find-or-add containers that hold named
 * rows at one to four levels of nesting.
 */
namespace MixLogic.Reports
{
    #region using

    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;

    using AppObject;
    using ValtaDex;
    using ValtaDex.PDF;
    using ColorDB;
    using PaintObject;
    using UniversalObject;
    using Translation;
    using MixLogic;
    using MixLogicData;
    using MixLogic.App;


    using ao = caldafen;

    using MixLogicSettings;


    #endregion

    /// <summary>
    /// Build the reports for the different options
    /// </summary>
    partial class Builder : MixLogic.App.StandardPage, IUIPage
    {
        #region Private Member Variables

        /// <summary>
        /// Passed to the PDFPage constructor, so the page is created with whatever language name is
        /// set before the build starts.
        /// </summary>
        private string _reportLanguageName = "";

        string _messageForReportReady = "";

        // contains information about the PDF page columns
        int[] _columns = new int[5];

        string _errMessage = string.Empty;

        /// <summary>
        /// Date range bounds kept as DateTime ticks; the upper bound is taken when the Builder
        /// instance is created, not when a report is built.
        /// </summary>
        long _fromTicks = new DateTime(1970, 12, 28).Ticks;
        long _toTicks = DateTime.Now.Ticks;
        string _dateDisplay = string.Empty;
        double _priceChangeFactor = 1;
        /// <summary>
        /// Adding this to _y moves one line down the page. BuildFormulaReport changes it to -13 and
        /// never restores it, so later use of this field in the same instance keeps the tighter
        /// spacing.
        /// </summary>
        int _lineHeight = -20; // negative because the Y-axis is bottom up

        /// <summary>
        /// Named colors kept as fields; _cNone is White, so it paints like the page background.
        /// </summary>
        Color _cBlack = System.Drawing.Color.Black;
        Color _cSilver = System.Drawing.Color.Silver;
        Color _cNone = System.Drawing.Color.White;

        #endregion

        #region Build the Formula Report

        /// <summary>
        /// Build the formula report
        /// </summary>
        private void BuildFormulaReport(string mixGuid, bool showAbsolute)
        {
            // Log the information
            Logger.LogNet.Debug("BuildFormulaReport");

            // A fresh PDF document on every build, so content from an earlier report on this
            // instance does not carry over.
            _document = new PDFHeader();

            // Must run before the PDFPage is created, because the page takes _pageWidth and
            // _pageHeight.
            SetPageDimensions(false);

            _pg = new PDFPage(_document, _pageWidth, _pageHeight, _reportLanguageName, _showLogo);

            ao.QueueItemList queueItemList = _mgr.FillQueueItems(string.Empty, mixGuid);

            // Content is drawn only when exactly one queue item matches. With zero or several
            // matches the page stays blank, but the report is still saved and announced below.
            if (queueItemList.Count == 1)
            {
                ao.QueueItem queueItem = queueItemList[0];

                // Calculate the Orginal Ingredients incase there has been a repick, to display the original formula
                queueItem.Formula.CalculateOriginalIngredients(queueItem.Amount, 10);

                _whichColumnHeader = -1;
                _columns = new int[] { 36, 576 };
                // The Y axis runs bottom up, so the first line sits 36 points below the top edge
                // of the page.
                _y = _pageHeight - 36;

                //** Header
                WriteCell(14, 4, 1, _y, Translator.Trx("Formula overview"), ReportAlign.Center);
                _y += _lineHeight;
                WriteCell(10, 4, 1, _y, queueItem.MixLogicCode, ReportAlign.Center);
                _y += _lineHeight;
                DateTime dt;
                // If the creation date fails to parse, dt keeps its default value,
                // DateTime.MinValue, and that date is printed.
                DateTime.TryParse(queueItem.CreationDate, out dt);
                WriteCell(10, 3, 1, _y, dt.ToString(this.PageState.SessionInformation.LocalShortDatePattern), ReportAlign.Center);
                _y += _lineHeight;


                // Tighter row spacing for everything after the three header lines.
                _lineHeight = -13;

                //** Left notification

                _columns = new int[] { 36, 90, 424, 594 };

                // The top edge of the info box, one row above the current line. With _y = 700 and
                // a line height of -13, Top = 713.
                int Top=_y - _lineHeight;

                
                WriteCell(10, 4, 2, _y, queueItem.WizardLeftFirstRow(false), ReportAlign.Left);
                WriteCell(10, 4, 3, _y, queueItem.Amount.Display("N3", false, MixLogicSettings.Settings.UserCulture), ReportAlign.Left); // amount doesnt need to be translated
                

                _y += _lineHeight;
                WriteCell(10, 4, 2, _y, queueItem.WizardLeftSecondRow(false), ReportAlign.Left);

                // The mix-type context is pushed just for this lookup and popped right after, so
                // the other translations on the page use the normal context.
                Translator.CurrentTranslator.PushTranslationContext(TranslationContext.AppData_MixType);
                WriteCell(10, 4, 3, _y, Translator.Trx(queueItem.MixType), ReportAlign.Left);
                Translator.CurrentTranslator.PopTranslationContext();

                _y += _lineHeight;
                WriteCell(10, 4, 2, _y, queueItem.WizardLeftThirdRow(false, this.PageState.SessionInformation.LocalShortDatePattern), ReportAlign.Left);

                // When a profile specification exists, it goes 2 points above the next row. The
                // following advance moves _y to that row, which also becomes the box's bottom
                // edge.
                if (queueItem.Formula.ProfileSpecification.Length > 0)
                {
                    WriteCell(10, 4, 3, _y, queueItem.MixProduct, ReportAlign.Left);
                    WriteCell(10, 4, 3, _y + _lineHeight + 2, queueItem.Formula.ProfileSpecification, ReportAlign.Left);
                }
                else
                {
                    WriteCell(10, 4, 3, _y, queueItem.MixProduct, ReportAlign.Left);
                }


                _y += _lineHeight;


                // Draw Kleuren Vierkant

                if (queueItem.Usage.RGBColor != "")
                    try
                    {
                        // Reads RGBColor as a one-character prefix followed by three two-digit hex
                        // pairs. For example, "#FF8000" gives r=255, g=128, b=0. The 35x35 square
                        // is drawn at x 46, 10 points below Top.
                        int r = Convert.ToInt32(queueItem.Usage.RGBColor.Substring(1, 2), 16);
                        int g = Convert.ToInt32(queueItem.Usage.RGBColor.Substring(3, 2), 16);
                        int b = Convert.ToInt32(queueItem.Usage.RGBColor.Substring(5, 2), 16);
                        Color c = Color.FromArgb(r, g, b);
                        _pg.FillColoredRectangle(36 + 10, Top - 10, 35, 35, c);
                    }
                    catch (Exception e1)
                    {
                        // The fallback ColorConverter accepts strings the fixed-offset parse
                        // rejects, such as named colors. If it also fails, the error is only
                        // logged and no square is drawn.
                        Logger.LogNet.Exception(e1);
                        try // We've seen errors converting into RGB color from a string in some PCs.  This should work in all cases but is slower
                        {
                            ColorConverter cc = new ColorConverter();
                            Color cl = (Color)cc.ConvertFrom(queueItem.Usage.RGBColor);
                            _pg.FillColoredRectangle(36 + 10, Top - 10, 35, 35, cl);
                        }
                        catch (Exception e2)
                        {
                            Logger.LogNet.Exception(e2);
                        }
                    }


                // Four lines close the box from x 36 to 594, running from Top down to the current
                // _y.
                _pg.DrawLine(36, Top, 594, Top, Color.Black);
                _pg.DrawLine(594, Top, 594, _y, Color.Black);
                _pg.DrawLine(594, _y, 36, _y, Color.Black);
                _pg.DrawLine(36, _y, 36, Top, Color.Black);



                _y += _lineHeight;
                _y += _lineHeight;


                //**  Compositie Text
                _columns = new int[] { 36, 576 };
                // Only the exact string "Product RTS" switches the heading from Color to Product.
                // Any other mix type gets the Color wording.
                if(queueItem.MixType!="Product RTS")
                WriteCell(12, 4, 1, _y, showAbsolute ? Translator.Trx("Color Formula: Absolute") : Translator.Trx("Color Formula: Cumulative"), ReportAlign.Left);
                else
                WriteCell(12, 4, 1, _y, showAbsolute ? Translator.Trx("Product Formula: Absolute") : Translator.Trx("Product Formula: Cumulative"), ReportAlign.Left);

                _y += _lineHeight;


                // Now do the composition columns

                _columns = new int[] { 36, 108, 300, 350 };
                // A running total of target grams. In cumulative mode each row shows the sum so
                // far, so rows of 10.0, 5.5 and 2.0 print as 10.0, 15.5 and 17.5.
                double itsum = 0;
                double tempd;

                if (queueItem.MixType != "Product RTS")
                {
                    // Sorts the queue item's own colorant list in place by SequenceNr before
                    // printing.
                    queueItem.Formula.Colorants.Sort(new FormulaColorantList.FormulaColorantSorter("SequenceNr"));

                    foreach (FormulaColorant fc in queueItem.Formula.Colorants)
                    {
                        WriteCell(10, 3, 1, _y, fc.Name, ReportAlign.Left, 5);
                        WriteCell(10, 3, 2, _y, fc.Description, ReportAlign.Left, 5);
                        itsum += fc.TargetGrams;
                        // tempd only holds the chosen value. The expression prints either the
                        // running sum or this row's own grams.
                        WriteCell(10, 3, 3, _y, (showAbsolute == false ? itsum : (tempd = fc.TargetGrams)).ToString("N1", MixLogicSettings.Settings.UserCulture), ReportAlign.Right, 5);

                        _y += _lineHeight;
                    }
                }
                else // Add Product Ingredient in a RTS Product to the Ready to Spray Ingredient list for rendering
                {                    

                    // For a "Product RTS" mix, the composition section shows just the ratio's
                    // product ingredient instead of colorants.
                    WriteCell(10, 3, 1, _y, queueItem.Formula.Ratio.ProductIngredient.Name, ReportAlign.Left, 5);
                    WriteCell(10, 3, 2, _y, queueItem.Formula.Ratio.ProductIngredient.Description, ReportAlign.Left, 5);
                    itsum += queueItem.Formula.Ratio.ProductIngredient.TargetGrams;
                    WriteCell(10, 3, 3, _y, (showAbsolute == false ? itsum : (tempd = queueItem.Formula.Ratio.ProductIngredient.TargetGrams)).ToString("N1", MixLogicSettings.Settings.UserCulture), ReportAlign.Right, 5);

                    _y += _lineHeight;
                }


                _y += _lineHeight;
                _y += _lineHeight;



                // Now Ready to spray ingredients

                if (queueItem.MixType !="Color")
                {
                    // This section is written for every mix type except "Color", including
                    // "Product RTS".
                    _columns = new int[] { 36, 576 };
                    WriteCell(12, 4, 1, _y, Translator.Trx("Ready to spray components"), ReportAlign.Left);
                    _y += _lineHeight;

                    _columns = new int[] { 36, 300, 350 };

                    // Now do the ingredient columns
                    queueItem.Formula.Ratio.Ingredients.Sort(new RTSIngredientList.RTSIngredientSorter("SequenceNr"));

                    foreach (RTSIngredient ing in queueItem.Formula.Ratio.Ingredients)
                    {
                        WriteCell(10, 3, 1, _y, ing.Name, ReportAlign.Left, 5);
                        itsum += ing.TargetGrams;
                        // itsum is not reset after the composition, so cumulative figures here
                        // continue from the last composition total.
                        WriteCell(10, 3, 2, _y, (showAbsolute == false ? itsum : (tempd = ing.TargetGrams)).ToString("N1", MixLogicSettings.Settings.UserCulture), ReportAlign.Right, 5);

                        _y += _lineHeight;
                    }
                }
                _y += _lineHeight;
                _y += _lineHeight;


                // Search Criteria
                _columns = new int[] { 36, 300, 576 };
                // Two headings side by side. Below them, the left column lists price group and
                // messages, and the right column lists search fields with the user's entries.
                WriteCell(12, 4, 1, _y, Translator.Trx("Messages"), ReportAlign.Left);
                WriteCell(12, 4, 2, _y, Translator.Trx("Search Criteria"), ReportAlign.Left);
                _y += _lineHeight;

                // Write Messages and Search Criteria next to each other

                _columns = new int[] { 36, 300, 400, 576 };

                // Left-column rows: the price group when set, then each message split into
                // separate rows wherever it has a newline or a literal backslash-n sequence.
                List<String> rowData = new List<string>();

                // Add the Price Group
                if (queueItem.Formula.PriceGroup != "")
                {
                    rowData.Add(queueItem.Formula.PriceGroup);
                }

                // Add messages (Split up on \n chars. Thus violating MVC btw.)
                foreach (string m in queueItem.Formula.Messages)
                    rowData.AddRange(m.Replace("\\n", "\n").Split('\n'));

                // The row count covers the longer list. With 3 message rows and 5 search fields, 5
                // rows are written and the last 2 have an empty left column.
                int n = Math.Max(rowData.Count,queueItem.UsageSearchCriteria.UsageSearchFields.Count);

                for (int i = 0; i < n; i++)
                {
                    if (rowData.Count > i) // Do search criteria next to first one
                        WriteCell(10,3,1, _y, Translator.Trx(rowData[i]), ReportAlign.Left);

                    if (queueItem.UsageSearchCriteria.UsageSearchFields.Count > i)
                    {
                        UsageSearchField usField = queueItem.UsageSearchCriteria.UsageSearchFields[i];

                        WriteCell(10,3,2, _y, Translator.Trx(usField.FieldName), ReportAlign.Left);
                        WriteCell(10,3,3, _y, usField.UserEntryTranslated, ReportAlign.Left);
                    }

                    // Called once per index, after both columns for that index are written.
                    SingleLineAdvance3();
                }
            }
            // The report object comes from the active object map. It is filled in and saved
            // whether or not any content was drawn.
            _report = ao.ObjectMap.ActiveMap.Report;

            _report.AccountGUID = this.PageState.SessionInformation.AccountGUID;
            _report.OwnerGUID = this.PageState.SessionInformation.AccountGUID;
            _report.Name = "Formula overview";
            // The creation date is stored as the tick count of the session's local time, written
            // as a string.
            _report.CreateDate = this.PageState.SessionInformation.GetLocalDateTime.Ticks.ToString();

            // The entire PDF document is serialized into the report record before saving.
            _report.Document = _document.ToString();

            _mgr.SaveReports((ao.ReportList)_report);

            SendReportCompleteMessage(_report);
        }

        #endregion Build the Formula Report



        /// <summary>
        /// Builds the script that shows the report or announces that it is being processed
        /// </summary>
        /// <returns>The script document</returns>



        public XHTML.IDocument Render()
        {
            XHTML.TextDocument doc = new XHTML.TextDocument();

            // Render returns script text rather than markup. When _report is null, it shows a
            // "being processed" alert. Otherwise it opens the report viewer for _report.GUID. A
            // wizard caller also gets CloseDialog in both cases.
            StringBuilder sb = new StringBuilder();

            if (_report == null)
            {
                // The alert text is the same in both branches; only the wizard case adds
                // CloseDialog.
                if (ld_fromWizard)
                    sb.Append(string.Format("DoStandardAlert('{0}', '{1}'); CloseDialog();", Translator.Strx("Your report request is being processed.  You will be notified when the report is ready for viewing."), Translator.Strx("Report being processed")));
                else
                    sb.Append(string.Format("DoStandardAlert('{0}', '{1}');", Translator.Strx("Your report request is being processed.  You will be notified when the report is ready for viewing."), Translator.Strx("Report being processed")));
            }
            else if (ld_fromWizard)
                sb.Append("DoShowNormalWindow('Report Viewer', 'reportviewer.cli?CurrentReport=" + _report.GUID + "'); CloseDialog();");
            else
            {
                // Open report result in the current window
                sb.Append("DoShowNormalWindow('Report Viewer', 'reportviewer.cli?CurrentReport=" + _report.GUID + "');");

                // If the report is a formula report, the delete it. We don't want a ton of temp reports floating around in the account
                if (ld_CurrentReport == "FormulaReport")
                    sb.Append("var o = new Object(); o.CurrentReport = '" + _report.GUID + "'; HTTP.postObjectImmediate('reportdelete.cli', o);");
                else if (ld_CurrentReport == "SingleWorkOrder")
                    sb.Append("var o = new Object(); o.CurrentReport = '" + _report.GUID + "';");
                else
                    sb.Append("CloseDialog();");
            }

            // doc carries only the script text built above.
            doc.Text = sb.ToString();

            return doc;
        }

        #region Destructor

        /// <summary>
        /// Destructor
        /// </summary>
        ~Builder()
        {
            // Null checks cover an instance whose build never created a page or document. The page
            // is disposed before the document it was created from.
            if (_pg != null)
                _pg.Dispose();
            if (_document != null)
                _document.Dispose();
        }

        #endregion

        #region Nested Class

        /// <summary>
        /// report with one level of detail
        /// </summary>

        class ReportItem
        {
            /// <summary>
            /// Plain public fields filled by report builders. Only the Name, MixNumber and numeric
            /// display fields are used by members of this class.
            /// </summary>
            public string Name = string.Empty;
            public double Quantity = 0.0;
            public double Value = 0.0;
            public double Voc = 0.0;
            public double VocSprayed = 0.0;
            public double Exempt = 0.0;
            public double ExemptSprayed = 0.0;

            #region Found in Rep.OSIORWithFormulas

            public string IngredientDesc;
            public string MktItemNo;
            public double FinalColActualGrams;
            public double VOCDryMinExempt;
            public double VOCTotal;
            public double VOCTotalME;


            /// <summary>
            /// Sprayed, Poured, Dif, Target and Mixed keep the UOM taken from the active map.
            /// Completed, InProgress and Cancelled are replaced in both constructors, which C#
            /// allows for readonly fields.
            /// </summary>
            public readonly UOM Sprayed = UniversalObject.ObjectMap.ActiveMap.UOM;
            public string LastMixDate = "";
            public readonly UOM Poured = UniversalObject.ObjectMap.ActiveMap.UOM;
            public string IsCanceled = "";
            public UOM Target = UniversalObject.ObjectMap.ActiveMap.UOM;
            public UOM Mixed = UniversalObject.ObjectMap.ActiveMap.UOM;
            public readonly UOM Dif = UniversalObject.ObjectMap.ActiveMap.UOM;
            public readonly UOM Completed = UniversalObject.ObjectMap.ActiveMap.UOM;
            public readonly UOM InProgress = UniversalObject.ObjectMap.ActiveMap.UOM;
            public readonly UOM Cancelled = UniversalObject.ObjectMap.ActiveMap.UOM;
            public string CreateDate = "";
            public string Provider = "";
            public string FenbelixCode = "";
            public string Make = "";
            public string Painter = "";

            #endregion

            public int MixNumber;
            public string WorkOrder;
            public string ProductCategory;
            public string RTSIngredient;
            public double TargetValue;
            public double MixedValue;
            public double DifValue;
            public bool MixCancelled;

            public double CompletedCost;
            public double InProgressCost;
            public double CancelledCost;
            public double Cost;

            public int CompletedCount;
            public int InProgressCount;
            public int CancelledCount;
            public int WoCount;

            public string GetQuantityDisplay()
            {
                // Formats with one decimal in the thread's current culture, not the user culture
                // used on the formula page. For example, 2.36 shows as "2.4 L".
                return Quantity.ToString("F1") + " L";
            }

            public string GetValueDisplay()
            {
                return Value.ToString("F1");
            }

            public string GetVocDisplay()
            {
                return Voc.ToString("F1");
            }

            public string GetVocSprayedDisplay()
            {
                return VocSprayed.ToString("F1") + " L";
            }

            public string GetExemptDisplay()
            {
                return Exempt.ToString("F1");
            }

            public string GetExemptSprayedDisplay()
            {
                return ExemptSprayed.ToString("F1") + " L";
            }

            public string Formula = "";
            public string Additives = "";
            public string Ratio = "";

            public ReportItem()
            {
                // Without a unit name, the three totals start at 0 "Liter".
                Completed = UOM.CreateAUOM(0, "Liter");
                InProgress = UOM.CreateAUOM(0, "Liter");
                Cancelled = UOM.CreateAUOM(0, "Liter");
            }

            /// <summary>
            /// If report's UOM has been set, use that.  This will only be used by the Final Collector Report
            /// </summary>
            public ReportItem(string reportUomName)
            {
                // The three totals start at 0 in the given unit, so Final Collector totals are
                // kept in that report's unit.
                Completed = UOM.CreateAUOM(0, reportUomName);
                InProgress = UOM.CreateAUOM(0, reportUomName);
                Cancelled = UOM.CreateAUOM(0, reportUomName);
            }

            public class ReportItemComparer : IComparer<ReportItem>
            {
                public int Compare(ReportItem x, ReportItem y)
                {
                    // Orders by Name using string.Compare, which is culture-sensitive. A null Name
                    // sorts before any string.
                    return string.Compare(x.Name, y.Name);
                }
            }

            public class ReportItemMixNumberComparer : IComparer<ReportItem>
            {
                public int Compare(ReportItem x, ReportItem y)
                {
                    // Ascending by MixNumber. For example, 3 against 7 gives -4.
                    return x.MixNumber - y.MixNumber;
                }
            }
        }

        /// <summary>
        /// report with two levels of detail
        /// </summary>
        class Group
        {
            public string Name = string.Empty;
            /// <summary>
            /// Items and SubGroups start in insertion order; the comparers below are there for
            /// sorting them.
            /// </summary>
            public readonly List<ReportItem> Items = new List<ReportItem>();
            public readonly List<Group> SubGroups = new List<Group>();
            public readonly ReportItem Total = new ReportItem();
            /// <summary>
            /// Unit name handed to new items and subgroups, so one unit runs through a whole Group
            /// tree. It is "Liter" unless set by the constructor.
            /// </summary>
            string _reportUomName = "Liter";

            public Group()
            {
            }

            public Group(string reportUomName)
            {
                this._reportUomName = reportUomName;
                // Replaces the default "Liter" Total so the group total uses the same unit as its
                // items.
                this.Total = new ReportItem(this._reportUomName);
            }

            public ReportItem FindItem(string name)
            {
                // Find-or-add by exact, case-sensitive name match. A linear scan; a name that is
                // not found is appended, so each name appears once.
                foreach (ReportItem ri in Items)
                {
                    if (ri.Name == name) return ri;
                }

                // not found, add it
                ReportItem newItem = new ReportItem(_reportUomName);
                newItem.Name = name;
                Items.Add(newItem);

                return newItem;
            }

            public Group FindSubGroup(string name)
            {
                foreach (Group g in SubGroups)
                {
                    if (g.Name == name) return g;
                }   // found this group

                // not found, add it
                Group newGroup = new Group(_reportUomName);
                newGroup.Name = name;
                SubGroups.Add(newGroup);
                return newGroup;
            }

            public class ItemComparer : IComparer<ReportItem>
            {
                public int Compare(ReportItem x, ReportItem y)
                {
                    return string.Compare(x.Name, y.Name);
                }
            }

            public class GroupComparer : IComparer<Group>
            {
                public int Compare(Group x, Group y)
                {
                    return string.Compare(x.Name, y.Name);
                }
            }
        }

        /// <summary>
        /// report with three levels of detail
        /// </summary>
        class Group1
        {
            public string Name = string.Empty;
            public readonly List<ReportItem> Items = new List<ReportItem>();

            /// <summary>
            /// Same find-or-add rule as Group, but new items always use the default "Liter"
            /// constructor.
            /// </summary>
            public ReportItem FindItem(string name)
            {
                foreach (ReportItem ri in Items)
                {
                    if (ri.Name == name) return ri;
                }
                // not found, add it
                ReportItem newItem = new ReportItem();
                newItem.Name = name;
                Items.Add(newItem);

                return newItem;
            }

            public class Group1Comparer : IComparer<Group1>
            {
                public int Compare(Group1 x, Group1 y)
                {
                    return string.Compare(x.Name, y.Name);
                }
            }
        }



        /// <summary>
        /// report with four levels of detail
        /// </summary>
        class Group2
        {
            public string Name = string.Empty;
            public readonly List<Group1> SubGroups = new List<Group1>();

            /// <summary>
            /// Find-or-add of Group1 children by exact name; new children are appended.
            /// </summary>
            public Group1 FindSubGroup(string name)
            {
                foreach (Group1 g in SubGroups)
                {
                    if (g.Name == name) return g;
                }   // found this group

                // not found, add it
                Group1 newGroup = new Group1();
                newGroup.Name = name;
                SubGroups.Add(newGroup);
                return newGroup;
            }

            public class Group2Comparer : IComparer<Group2>
            {
                public int Compare(Group2 x, Group2 y)
                {
                    return string.Compare(x.Name, y.Name);
                }
            }
        }


        /// <summary>
        /// report with four levels of detail
        /// </summary>
        class Data
        {
            public readonly List<Group2> Groups = new List<Group2>();

            /// <summary>
            /// The top level of the Data → Group2 → Group1 → ReportItem hierarchy. A missing group
            /// name is appended, so each name appears once.
            /// </summary>
            public Group2 FindGroup(string name)
            {
                foreach (Group2 g in Groups)
                {
                    if (g.Name == name) return g;
                }   // found this group

                // not found, add it
                Group2 newGroup = new Group2();
                newGroup.Name = name;
                Groups.Add(newGroup);
                return newGroup;
            }
        }

        /// <summary>
        /// Horizontal alignment of a cell on the report page
        /// </summary>
        enum ReportAlign
        {
            /// <summary>
            /// Passed as the alignment argument to WriteCell.
            /// </summary>
            Left = 0,
            Right = 1,
            Center = 2
        }

        #endregion
    }
}
