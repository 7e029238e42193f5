/*
 * Builds PDF reports for a web page. Load reads request values through the ld_ properties, finds
 * the account and its report-language translator, then runs DoIt on a worker thread and waits only
 * a bounded time, so a slow report keeps running in the background. DoIt sets up the worker
 * thread's data context, turns the date choice into tick bounds and a display string, works out a
 * price factor, and calls a Build method chosen by report name. Layout is shared mutable state:
 * _columns holds column x edges and _y the current baseline. _needsNewPage puts off a page break
 * until the next write, when StartNewPage creates a page and redraws the header chosen by
 * _whichColumnHeader.
 */
using System;
using System.Collections.Generic;
using System.Web;
using Logger;
using ao = caldafen;
using System.Text;
using System.Threading;
using MixLogic;
using MixLogic.App;
using AppObject;
using ValtaDex.PDF;
using ApplicationManagement;
using Translation;
using System.Drawing;
using ValtaDex;
using MixLogicData;
using System.Linq;

namespace MixLogic.Reports
{
  internal partial class Builder : StandardPage, IUIPage {

    private bool _showLogo;
    private int _forFirstLine;
    private IUserData _mgr;
    private ao.Account _acct;
    /// <summary>
    /// Only read in SendReportCompleteMessage's debug log; the shown methods never assign it.
    /// </summary>
    private ao.Report _report;
    /// <summary>
    /// Set to true in Load once the wait for the worker thread ends, whether it finished or timed
    /// out. SendReportCompleteMessage posts nothing while it is false.
    /// </summary>
    private bool _sendMessage;
    /// <summary>
    /// Parsed from the tbPriceChangeAmount request value in DoIt. It stays 0 when the text is not a
    /// number, which gives a neutral factor of 1.0.
    /// </summary>
    private double _priceChangeAmount;
    /// <summary>
    /// Captured on the request thread so DoIt can rebuild an equivalent context on the worker
    /// thread.
    /// </summary>
    private MixLogicData.DataContext _dc;
    /// <summary>
    /// The translator for the account's report language, handed to the worker thread because
    /// CurrentTranslator is set per thread in DoIt.
    /// </summary>
    private Translation.Translator _transForThread;
    /// <summary>
    /// Parent of every PDFPage that StartNewPage creates.
    /// </summary>
    private PDFHeader _document;
    private PDFPage _pg;
    private bool _showValue;
    private bool _showDetails;
    /// <summary>
    /// The vertical position of the current row. It is reset to _pageHeight - MarginTop at each
    /// page start and compared against MarginBottom after each advance.
    /// </summary>
    private int _y;
    private int _pageHeight;
    private int _pageWidth;
    private const int MarginTop = 36;
    private const int MarginBottom = 36;
    private const int FontBold = 4;
    private const int FontRegular = 3;
    /// <summary>
    /// Set when an advance passes the bottom margin. The break happens lazily, in the next AddText
    /// or SingleLineAdvance call, so no empty trailing page is created.
    /// </summary>
    private bool _needsNewPage;
    /// <summary>
    /// Index read by ColumnHeader (0 to 11) to choose which column header to redraw at the top of
    /// each new page. Other values draw no header.
    /// </summary>
    private int _whichColumnHeader;

/////////////////
// LoadData functions

    protected string ld_CurrentReport { get { return this["currentreport"]; }}
    protected string ld_WorkProviders { get { return this["workproviders"]; }}
    protected string ld_Brand { get { return this["brand"]; }}
    protected string ld_DateType { get { return this["datetype"]; }}
    protected string ld_FromDate { get { return this["fromdate"]; }}
    protected string ld_ToDate { get { return this["todate"]; }}
    /// <summary>
    /// Checkbox flags are true only for the exact text "true"; a missing or differently cased value
    /// reads as false.
    /// </summary>
    protected bool ld_cbPrintForBooth { get { return (this["cbPrintForBooth"] == "true"); }}
    protected string ld_selPrintForBooth { get { return this["selPrintForBooth"]; }}
    protected bool ld_cbVocSubtotalByDate { get { return (this["cbVocSubtotalByDate"] == "true"); }}
    protected string ld_SelectedPainters { get { return this["selectedpainters"]; }}
    protected bool ld_cbDetailed { get { return (this["cbDetailed"] == "true"); }}
    protected bool ld_cbSummary { get { return (this["cbSummary"] == "true"); }}
    protected bool ld_cbAdvancedVOC { get { return (this["cbAdvancedVOC"] == "true"); }}
    protected string ld_ProductCategories { get { return this["productcategories"]; }}
    protected bool ld_cbCancelled { get { return (this["cbCancelled"] == "true"); }}
    protected bool ld_cbIncomplete { get { return (this["cbIncomplete"] == "true"); }}
    protected bool ld_cbComplete { get { return (this["cbComplete"] == "true"); }}
    protected string ld_PONumber { get { return this["PONumber"]; }}
    protected string ld_WOGuid { get { return this["WOGuid"]; }}
    protected string ld_MixGuid { get { return this["mixGuid"]; }}
    /// <summary>
    /// Unlike the checkbox flags, this defaults to true and is false only for the exact text
    /// "false".
    /// </summary>
    protected bool ld_ShowAbsolute { get { return (this["ShowAbsolute"] == "false") ? false : true; }}
    protected string ld_sessionid { get { return this["sessionid"]; }}
    protected string ld_workstationid { get { return this["workstationid"]; }}
    protected string ld_TransactionId { get { return this["trxID"]; }}
    protected string ld_ReportStyle { get { return this["reportstyle"]; }}
    protected string ld_tbWorkOrder { get { return this["tbWorkOrder"]; }}
    protected bool ld_PriceEnabled { get { return (this["cbPriceEnabled"] == "false") ? false : true; }}
    /// <summary>
    /// Any value other than "1" means a reduction, so the sign is -1 unless an increase is chosen
    /// explicitly.
    /// </summary>
    protected int ld_PriceChangeIncreaseReduce { get { return (this["selPriceChangeIncreaseReduce"] == "1") ? 1 : -1; }}
    protected string ld_PriceChangeAmount { get { return this["tbPriceChangeAmount"]; }}
    /// <summary>
    /// True for anything but "false", including a missing value, so a percent change is the
    /// default.
    /// </summary>
    protected bool ld_PriceChangeTypePercent { get { return (this["selPriceChangeType"] != "false"); }}
    protected bool ld_PriceChangeBase { get { return (this["selPriceChangeBase"] != "false"); }}
    protected string ld_PaintMaterialPercent { get { return this["tbPaintMaterialPercent"]; }}
    protected bool ld_PaintCostEnabled { get { return (this["cbPaintCostEnabled"] == "true") ? true : false; }}
    protected bool ld_cbHideCancelledMixes { get { return (this["cbhidecancelledmixes"] == "true"); }}
    protected bool ld_fromWizard { get { return (this["fromWizard"] == "false") ? false : true; }}
    protected bool ld_WorkOrderCreateDate { get { return (this["cbWorkOrderCreateDate"] == "true"); }}
    protected bool ld_MixCreateDate { get { return (this["cbMixCreateDate"] == "true"); }}

///////////////////
// End LoadData functions

    // SPECIAL FUNCTION:
    //   Called after LoadData function has executed.
    protected override void Load()
    {
      // The base page must load first, because Account and PageState are read below.
      base.Load();
      _showLogo = Account.Settings.ShowLogoOnReports;
      _dc = MixLogicData.ColorData.Context;

      // This context only translates the "report ready" text on the next lines and is popped
      // straight after. DoIt sets its own context on the worker thread.
      switch (ld_CurrentReport)
      {
        case "Work Order by Provider":
          Translator.PushTranslationContext(new Translation.TranslationContext("UI.REPORTS.WORKORDERBYPROVIDER"));
          break;
        case "Work Order Report":
          Translator.PushTranslationContext(new Translation.TranslationContext("UI.REPORTS.WORKORDERREPORT"));
          break;
        case "Painter Report":
          Translator.PushTranslationContext(new Translation.TranslationContext("UI.REPORTS.PAINTERREPORT"));
          break;
        case "Paint Usage":
          Translator.PushTranslationContext(new Translation.TranslationContext("UI.REPORTS.PAINTUSAGE"));
          break;
        case "Mix Accuracy":
          Translator.PushTranslationContext(new Translation.TranslationContext("UI.REPORTS.PAINTUSAGE"));
          break;
        case "VOC Report":
          Translator.PushTranslationContext(new Translation.TranslationContext("UI.REPORTS.VOCREPORT"));
          break;
        case "PurchaseOrder":
          Translator.PushTranslationContext(new Translation.TranslationContext("UI.REPORTS.PURCHASEORDER"));
          break;
        case "OwnColorImport":
          Translator.PushTranslationContext(new Translation.TranslationContext("UI.REPORTS.OWNCOLORIMPORT"));
          break;
        case "Inventory Overview":
          Translator.PushTranslationContext(new Translation.TranslationContext("UI.REPORTS.INVENTORYOVERVIEW"));
          break;
        default:
          Translator.PushTranslationContext(new Translation.TranslationContext("UI.REPORTS.FORMULAREPORT"));
          break;
      }

      // Translated now, on the request thread, so the text is ready for SendReportCompleteMessage
      // later.
      _messageForReportReady = (string)(strx)"Your report is ready for viewing";

      Translator.PopTranslationContext();

      _mgr = ManagerFactory.GetManager();
      // Looks up the account by the session's account GUID and uses the first result. It throws
      // when no account comes back.
      _acct = _mgr.FillAccounts("", PageState.SessionInformation.AccountGUID, "", "")[0] as ao.Account;
      _reportLanguageName = _acct.Settings.ReportLanguage.Name;
      // The report may use a language other than the UI's; this translator is installed on the
      // worker thread by DoIt.
      _transForThread = Translator.GetTranslator(_reportLanguageName);

      try
      {
        // In a friday night special, we will try to run the report and send it to the viewer page.  If it takes too
        // long it will go into the background and post the message later.

        Thread t = new Thread(DoIt);
        // The new thread gets the application's default culture explicitly, so dates and numbers
        // are formatted the same way as elsewhere.
        t.CurrentCulture = SetDefaultCulture.DefaultCulture;
        t.Start();

        // Milliseconds for Thread.Join. If the report is not done within 4 seconds, the page
        // returns and the thread keeps building.
        int timeout = 4000;

        if (ld_CurrentReport == "FormulaReport")  // But not for Formula Report, too slow!
          timeout = 400000;

        // Join returns when the thread ends or the timeout passes. The result is ignored, and the
        // thread is not stopped on timeout.
        t.Join(timeout);

        // Set only after the join, so a report that finishes inside the wait has already returned
        // before this flag turns on.
        _sendMessage = true;  // Send message on wait timeout or thread completion
      }
      catch (Exception x)
      {
        LogNet.Exception(x);
        _errMessage = x.Message;
      }
    }

    private void SendReportCompleteMessage(ao.Report report)
    {
      // Logs the _report field, not the report argument; the message below uses the argument's
      // GUID.
      LogNet.Debug("SendReportCompleteMessage Name={0} SendMessage={1}", _report.Name, _sendMessage);

      if (_sendMessage)
      {
        // The saved message carries a script string that opens the report viewer on this report's
        // GUID when the user acts on it.
        _mgr.SaveMessage
        (
          PageState.SessionInformation.AccountGUID,
          PageState.SessionInformation.WorkStationGUID,
          PageState.SessionInformation.UserGUID,
          "Report Available",
          _messageForReportReady,
          "DoShowNormalWindow('Report Viewer', 'reportviewer.cli?CurrentReport=" + report.GUID + "');");
      }
    }

    /// <summary>
    /// Runs on the worker thread started by Load. It relies on the ld_ properties and the fields
    /// Load set before the thread started.
    /// </summary>
    private void DoIt()
    {
      // The thread copied everything, but the ColorData.Context from the main thread, so set it
      // correctly for the new thread.
      MixLogicData.ColorData.Context = new MixLogicData.DataContext
      {
        BrandNumbers = new List<string>(_dc.BrandNumbers.ToArray()),
        ConnectionString = _dc.ConnectionString,
        MarketName = _dc.MarketName,
        MasterConnectionString = _dc.MasterConnectionString,
        PrimaryColorDescriptionLanguage = _dc.PrimaryColorDescriptionLanguage,
        ProductFamilyMemberNameToNumber = _dc.ProductFamilyMemberNameToNumber,
        ProductFamilyMemberNumberToName = _dc.ProductFamilyMemberNumberToName,
        SecondaryColorDescriptionLanguage = _dc.SecondaryColorDescriptionLanguage,
        UseCustomPriority = _dc.UseCustomPriority
      };

      // CurrentTranslator is per thread, so the report-language translator must be installed here
      // before any (trx) text in the Build methods is translated.
      Translation.Translator.CurrentTranslator = _transForThread;

      // Calculate the date here.  Do this in the thread to save time for faster response.
      DateTime now = DateTime.Now;

      // This context is replaced (not pushed) below by the context of the chosen report once the
      // dates are formatted.
      Translation.Translator.CurrentTranslator.PushTranslationContext(new Translation.TranslationContext("UI.BUILDER.ALL"));

      switch (ld_DateType)
      {
        case "cbMonthTD":
          _dateDisplay = $"{(trx)"Month To Date"} ({now.Date.ToString(PageState.SessionInformation.LocalShortDatePattern)})";
          // The To-Date cases set only _fromTicks, so _toTicks keeps whatever value it already
          // had.
          _fromTicks = new DateTime(now.Year, now.Month, 1).Ticks;  // No To Ticks
          break;
        case "cbQuarterTD":
          _dateDisplay = $"{(trx)"Quarter To Date"} ({now.Date.ToString(PageState.SessionInformation.LocalShortDatePattern)})";
          // Finds the first month of the current quarter. For May, (5 - 1) / 3.0 = 1.33, the floor
          // is 1, and 3 * 1 + 1 = 4, so the range starts on 1 April.
          _fromTicks = new DateTime(now.Year, 3 * (int)Math.Floor((now.Month - 1) / 3.0) + 1, 1).Ticks;
          break;
        case "cbYearTD":
          _dateDisplay = $"{(trx)"Year To Date"} ({now.Date.ToString(PageState.SessionInformation.LocalShortDatePattern)})";
          _fromTicks = new DateTime(now.Year, 1, 1).Ticks;
          break;
        case "cbSpecific":
          // A blank date is skipped, leaving that bound untouched. A date that cannot be parsed is
          // logged and also leaves its bound unchanged.
          if (ld_FromDate != "")
          {
            try { _fromTicks = DateTime.Parse(ld_FromDate).Ticks; }
            catch (Exception x) { LogNet.Exception(x); }
          }
          if (ld_ToDate != "")
          {
            try { _toTicks = DateTime.Parse(ld_ToDate).Ticks; }
            catch (Exception x) { LogNet.Exception(x); }
          }

          // Parsed again only for display. A failed TryParse leaves default(DateTime), which is
          // then shown as the date.
          DateTime.TryParse(ld_FromDate, out var fromDate);
          DateTime.TryParse(ld_ToDate, out var toDate);

          _dateDisplay = $"{(trx)"From"} {fromDate.ToString(PageState.SessionInformation.LocalShortDatePattern)}  {(trx)"To"} {toDate.ToString(PageState.SessionInformation.LocalShortDatePattern)}";
          break;
      } // switch(ld_DateType)

      // A non-numeric amount leaves _priceChangeAmount at 0.
      double.TryParse(ld_PriceChangeAmount, out _priceChangeAmount);

      // The factor is set only for an enabled percent change. For example, 10 with an increase
      // gives 1 + 1 * 10 / 100 = 1.1, and with a reduction gives 0.9.
      if (ld_PriceEnabled && ld_PriceChangeTypePercent)
        _priceChangeFactor = (1.0 + (ld_PriceChangeIncreaseReduce * _priceChangeAmount / 100.0));

      LogNet.Debug("CurrentReport={0}", ld_CurrentReport);

      // Each case sets its own translation context before building, because the report text is
      // translated under that context. A report name with no case builds nothing.
      switch (ld_CurrentReport)
      {
        case "Work Order by Provider":
          Translation.Translator.CurrentTranslator.Context = new Translation.TranslationContext("UI.REPORTS.WORKORDERBYPROVIDER");
          BuildWorkOrderbyProvider(ld_WorkProviders, ld_Brand, _fromTicks, _toTicks, _dateDisplay, ld_cbHideCancelledMixes);
          break;

        case "Work Order Report":
          Translation.Translator.CurrentTranslator.Context = new Translation.TranslationContext("UI.REPORTS.WORKORDERREPORT");
          BuildWorkOrder(ld_WorkProviders, ld_ProductCategories, ld_cbDetailed, ld_Brand, _fromTicks, _toTicks, _dateDisplay, ld_cbHideCancelledMixes);
          break;

        case "Painter Report":
          Translation.Translator.CurrentTranslator.Context = new Translation.TranslationContext("UI.REPORTS.PAINTERREPORT");
          BuildPainterReport(ld_SelectedPainters, ld_ProductCategories, ld_cbDetailed, ld_Brand, _fromTicks, _toTicks, _dateDisplay);
          break;

        case "Paint Usage":
          Translation.Translator.CurrentTranslator.Context = new Translation.TranslationContext("UI.REPORTS.PAINTUSAGE");
          BuildPaintUsage(ld_ProductCategories, ld_Brand, _fromTicks, _toTicks, _dateDisplay, ld_cbCancelled, ld_cbComplete, ld_cbIncomplete);
          break;

        case "Mix Accuracy":
          Translation.Translator.CurrentTranslator.Context = new Translation.TranslationContext("UI.REPORTS.MIXACCURACY");
          BuildMixAccuracy(this["painters"], ld_Brand, _fromTicks, _toTicks, _dateDisplay, ld_cbCancelled, ld_cbComplete, ld_cbIncomplete);
          break;

        case "Inventory Overview":
          Translation.Translator.CurrentTranslator.Context = new Translation.TranslationContext("UI.REPORTS.INVENTORYOVERVIEW");
          BuildInventoryOverviewReport(ld_ProductCategories);
          break;

        case "VOC Report":
          Translation.Translator.CurrentTranslator.Context = new Translation.TranslationContext("UI.REPORTS.VOCREPORT");
          // Only one VOC variant is built: detailed wins over summary, and summary over advanced.
          // If none is checked, nothing is produced.
          if (ld_cbDetailed)
          {
            BuildVoc(ld_Brand, _fromTicks, _toTicks, _dateDisplay);
          }
          else if (ld_cbSummary)
          {
            BuildVocSummary(ld_Brand, _fromTicks, _toTicks, _dateDisplay);
          }
          else if (ld_cbAdvancedVOC)
          {
            BuildAdvancedVocReport(ld_Brand, _fromTicks, _toTicks, _dateDisplay);
          }

          break;

        case "PurchaseOrder":
          Translation.Translator.CurrentTranslator.Context = new Translation.TranslationContext("UI.REPORTS.PURCHASEORDER");
          BuildPurchaseOrder(ld_PONumber);
          break;

        case "OwnColorImport":
          Translation.Translator.CurrentTranslator.Context = new Translation.TranslationContext("UI.REPORTS.OWNCOLORIMPORT");
          // The legacy layout is chosen only when the report style is exactly "legacy".
          BuildOwnColorImportReport(ld_TransactionId, ld_ReportStyle == "legacy");
          break;
        case "Single Work Order":
          Translation.Translator.CurrentTranslator.Context = new Translation.TranslationContext("UI.REPORTS.SingleWorkOrder");
          BuildSingleWorkOrderReport(ld_WOGuid, ld_cbHideCancelledMixes);
          break;
        case "FormulaReport":
          Translation.Translator.CurrentTranslator.Context = new Translation.TranslationContext("UI.REPORTS.FORMULAREPORT");
          BuildFormulaReport(ld_MixGuid, ld_ShowAbsolute);
          break;
      }
    }

    /// <summary>
    /// Takes the portrait size from the account's paper-size setting, matched without regard to
    /// case; unknown sizes fall to the default. Landscape swaps height and width, so letter becomes
    /// 632 wide by 792 high in portrait and 792 wide by 632 high in landscape.
    /// </summary>
    private void SetPageDimensions(bool landscape)
    {
      int normalPageHeight, normalPageWidth;

      switch (_acct.Settings.PaperSize.ToLower())
      {
        case "legal":
          normalPageHeight = 1008;
          normalPageWidth = 632;
          break;
        case "letter":
          normalPageHeight = 792;
          normalPageWidth = 632;
          break;
        default:
          normalPageHeight = 823;
          normalPageWidth = 614;
          break;
      }

      if (!landscape)
      {
        _pageHeight = normalPageHeight;
        _pageWidth = normalPageWidth;
      }
      else
      {
        _pageHeight = normalPageWidth;
        _pageWidth = normalPageHeight;
      }
    }

    /// <summary>
    /// Clears the pending break and creates a page. It resets _y to the top margin and redraws the
    /// current column header, which moves _y. The caller gets the resulting y through yy, so its
    /// next row goes below the header.
    /// </summary>
    private void StartNewPage(out int yy)
    {
      _needsNewPage = false;
      _pg = new PDFPage(_document, _pageWidth, _pageHeight, _reportLanguageName, _showLogo);
      _y = _pageHeight - MarginTop;
      ColumnHeader();
      yy = _y;
    }
    private void ColumnHeader()
    {
      // The default branch is listed first but matches only values outside 0 to 11.
      switch (_whichColumnHeader)
      {
        default:
          break;
        case 0:
          WopColumnHeader();
          break;
        case 1:
          PuColumnHeader();
          break;
        case 2:
          VocColumnHeader();
          break;
        case 3:
          PoColumnHeader();
          break;
        case 4:
          OciColumnHeader();
          break;
        case 5:
          IoColumnHeader();
          break;
        case 6:
          MaColumnHeader();
          break;
        case 7:
          PrColumnHeader();
          break;
        case 8:
          WoColumnHeader();
          break;
        case 9:
          SwoColumnHeader();
          break;
        case 10:
          VocSummaryColumnHeader();
          break;
        case 11:
          AdvancedVocColumnHeaders();
          break;
      }
    }
    /// <summary>
    /// When a break is pending, yy is replaced by the new page's post-header position, so the
    /// requested y is dropped for the first text on the new page.
    /// </summary>
    private void AddText(int fontSize, int fontNumber, int xx, int yy, string text)
    {
      if (_needsNewPage)
        StartNewPage(out yy);
      _pg.AddText(fontSize, fontNumber, xx, yy, text);

    }

    /// <summary>
    /// Writes text spanning the column edges _columns[columnLeft] to _columns[columnRight],
    /// wrapping through SmartSplit, with each further line placed at yy plus another _lineHeight.
    /// </summary>
    private void WriteCell(int fontSize, int fontNumber, int columnLeft, int columnRight, int yy, string text, ReportAlign align, int indent, bool allowOverFlow)
    {
      int realColumns = _columns.Count() - 1;
      // An out-of-range right edge shifts the whole span left and keeps its width. With five edges
      // (last index 4), a span of 5 to 6 becomes 3 to 4. Negative results are then clamped to 0.
      while (columnRight > realColumns)
      {
        columnRight--;
        columnLeft--;
      }
      if (columnRight < 0) columnRight = 0;
      if (columnLeft < 0) columnLeft = 0;

      // The maximum width we can use
      int maxWidth = _columns[columnRight] - _columns[columnLeft] - 2;
      int dy = 0;
      // Without overflow the text is cut to a single line; with overflow it may wrap to up to 10
      // lines.
      foreach (string str in SmartSplit(text, maxWidth, fontSize, fontNumber, (allowOverFlow)?10:1))
      {
        // The width the string takes up
        int strWidth = (int) _pg.TextSize(fontSize, fontNumber, str).Width;
        int xx = _columns[columnLeft] + indent;
        // Left and right alignment apply the indent from their own edge. Center ignores the indent
        // and centres within maxWidth from the left edge.
        if (align == ReportAlign.Right)
          xx = _columns[columnRight] - indent - strWidth;
        else if (align == ReportAlign.Center)
          xx = _columns[columnLeft] + (maxWidth - strWidth) / 2;
        AddText(fontSize, fontNumber, xx, yy + dy, str);
        dy += _lineHeight;
      }
    }

    private void WriteCell(int fontSize, int fontNumber, int columnLeft, int columnRight, int yy, string text, ReportAlign align, int indent)
    {
      WriteCell(fontSize, fontNumber, columnLeft, columnRight, yy, text, align, indent, false);
    }

    private void WriteCell(int fontSize, int fontNumber, int columnLeft, int columnRight, int yy, string text, ReportAlign align)
    {
      WriteCell(fontSize, fontNumber, columnLeft, columnRight, yy, text, align, 1, false);
    }

    /// <summary>
    /// The single-column overloads take column n to mean the cell between edges n - 1 and n, so
    /// column 1 is the first cell.
    /// </summary>
    private void WriteCell(int fontSize, int fontNumber, int column, int yy, string text, ReportAlign align)
    {
      WriteCell(fontSize, fontNumber, column - 1, column, yy, text, align, 1, false);
    }

    private void WriteCell(int fontSize, int fontNumber, int column, int yy, string text, ReportAlign align, int indent)
    {
      WriteCell(fontSize, fontNumber, column - 1, column, yy, text, align, indent, false);
    }

    private void WriteCell(int fontSize, int fontNumber, int column, int yy, string text, ReportAlign align, int indent, bool allowOverFlow)
    {
      WriteCell(fontSize, fontNumber, column - 1, column, yy, text, align, indent, allowOverFlow);
    }

    private void DrawColumnSeperator(int column, int yy, bool dark)
    {
      // Vertical rule at an edge, running from 6 below to 14 above the row's baseline: black when
      // dark, silver otherwise.
      _pg.DrawLine(_columns[column], yy - 6, _columns[column], yy + 14, dark ? Color.Black : Color.Silver);
    }

    private void DrawRowSeperator(int yy, bool dark)
    {
      // Horizontal rule across all columns, 6 below the baseline, the same offset where column
      // rules start.
      _pg.DrawLine(_columns[0], yy - 6, _columns[_columns.Length - 1], yy - 6, dark ? Color.Black : Color.Silver);
    }

    /// <summary>
    /// Advances one row without drawing rules, but still honours and raises the pending page break.
    /// </summary>
    private void SingleLineAdvance3()  // Writes a blank line
    {
      if (_needsNewPage)
        StartNewPage(out _y);
      _y += _lineHeight;
      if (_y < MarginBottom)
      {
        _needsNewPage = true;
      }
    }

    private void SingleLineAdvance2(bool dark, params Color[] shades)
    {
      if (_needsNewPage)
        StartNewPage(out _y);

      // Stops at whichever is shorter, shades or _columns. A White entry draws no rule at that
      // edge.
      for (int i=0 ; (i < shades.Length) && (i < _columns.Length) ; i++)
      {
        if (shades[i] != Color.White)
        {
          bool subDark = shades[i] != Color.Black;
          DrawColumnSeperator(i, _y, subDark);
        }
      }

      // The row's rule is drawn before _y moves, so it sits under the row just written.
      DrawRowSeperator(_y, dark);  // Draw upper line in row
      _y += _lineHeight;

      if (_y < MarginBottom)
      {
        _needsNewPage = true;
      }
    }

    private void SingleLineAdvance(bool dark, bool drawHorizontal)
    {
      if (_needsNewPage)
        StartNewPage(out _y);

      // Outer edges are always dark and inner edges silver. The horizontal rule can be skipped for
      // rows that continue the row above.
      DrawColumnSeperator(0, _y, true);  //first column dark on both sides

      for (int i = 1; i < _columns.Length - 1; i++)
      {
        DrawColumnSeperator(i, _y, false);
      }

      DrawColumnSeperator(_columns.Length - 1, _y, true);  //last one dark an both sides

      if (drawHorizontal == true)
      {
        _pg.DrawLine(_columns[0], _y - 6, _columns[_columns.Length - 1], _y - 6, dark ? Color.Black : Color.Silver);
      }

      _y += _lineHeight;

      // The break is only flagged here; the next writer starts the page, so the last row on a page
      // never produces an empty page.
      if (_y < MarginBottom)
      {
        _needsNewPage = true;
      }
    }

    private void SingleLineAdvance(bool dark = false)
    {
      SingleLineAdvance(dark, true);
    }

    private string GetCommaSeparatedString(params string[] arry)
    {
      StringBuilder res = new StringBuilder();

      for (int i = 0; i < arry.Length; i++)
      {
        // Blank or whitespace-only entries are skipped, but kept entries are added untrimmed.
        // ("A", " ", "B") gives "A, B". A null entry throws on Trim.
        if (arry[i].Trim().Length > 0)
        {
          if (res.Length > 0)
            res.Append(", ");
          res.Append(arry[i]);
        }
      }
      return res.ToString();
    }

    private string GetCharSeparatedString(string separator, params string[] arry)
    {
      StringBuilder res = new StringBuilder();

      for (int i = 0; i < arry.Length; i++)
      {
        if (arry[i].Trim().Length > 0)
        {
          if (res.Length > 0)
            res.Append(separator);
          res.Append(arry[i]);
        }
      }
      return res.ToString();
    }

    /// <summary>
    /// Greedily wraps text at spaces to fit lineWidth, measured with the current page's font
    /// metrics, so _pg must already exist. maxLines counts over the whole message, not per
    /// newline-separated line. An empty line inside the message adds no entry, but an entirely
    /// empty message yields a single empty string.
    /// </summary>
    protected List<string> SmartSplit(string message, int lineWidth, int fontsize, int fntNumber, int maxLines)
    {
      List<string> result = new List<string>();
      if (message == "")
      {
        result.Add("");
      }
      int lines = 0;
      foreach(string line in message.Split('\n'))
      {
        int indexEnd = 0;
        while (indexEnd < line.Length && lines < maxLines)
        {
          //start back with the last end, skipping leading spaces
          int indexStart = indexEnd;
          // The stop one short of the end means an all-space tail still leaves indexStart on a
          // character.
          while (indexStart < line.Length - 1 && line[indexStart] == ' ')
            indexStart++;

          lines++;

          indexEnd = indexStart;
          int lasttime = indexStart;
          //iterate until it gets lengthy then backup
          while (indexEnd != -1 && (int)_pg.TextSize(fontsize, fntNumber, line.Substring(indexStart, indexEnd - indexStart)).Width < lineWidth)
          {
            lasttime = indexEnd;
            indexEnd = line.IndexOf(" ", indexEnd + 1);
          }
          // No more spaces and the whole rest fits, so it all goes on this line.
          if (indexEnd == -1 && (int)_pg.TextSize(fontsize, fntNumber, line.Substring(indexStart, line.Length - indexStart)).Width <= lineWidth)
          {
            indexEnd = line.Length;
          }
          else if (lasttime > indexStart)
          {
            if (line[indexStart] == ' ')
              indexStart++;
            indexEnd = lasttime;
          }
          else
          {
            //there is no space that fits, take as much as fits and it will get split
            if (indexEnd == -1)
              indexEnd = line.Length;
            // Scans back from the first overflowing point to the longest prefix that fits, which
            // splits a word wider than the line. If not even one character fits, indexEnd keeps
            // its earlier value.
            for (int i = indexEnd; i > indexStart; i--)
            {
              if ((int)_pg.TextSize(fontsize, fntNumber, line.Substring(indexStart, i - indexStart)).Width <= lineWidth)
              {
                indexEnd = i;
                break;
              }
            }
          }

          result.Add(line.Substring(indexStart, indexEnd - indexStart));
        }
      }
      return result;
    }

    private void StandardReportHeader(string title, string subTitle, string thirdTitle)
    {
      // The header lays out on its own temporary column grids, so the caller's grid is copied here
      // and restored at the end.
      int[] saveColumns = new int[_columns.Length];

      for (int i = 0 ; i < saveColumns.Length ; i++)
        saveColumns[i] = _columns[i];

      _y = _pageHeight - MarginTop;
      // Edges 37 and _pageWidth - 37 span nearly the full page for the centred title.
      _columns = new int[] { 36, 37, _pageWidth - 37, _pageWidth - 36 };

      WriteCell(14, FontBold, 1, 2, _y, title, ReportAlign.Center);

      // The shop block sits in the left area from 18 to 300, indented by 5.
      _columns = new int[] { 18, 300, _pageWidth - 300, _pageWidth - 18 };

      _y = _pageHeight - MarginTop;

      WriteCell(7, FontBold, 0, 1, _y, _acct.Settings.ShopName, ReportAlign.Left, 5);
      WriteCell(7, FontRegular, 0, 1, _y - 8, _acct.Settings.Address, ReportAlign.Left, 5);
      
      // Builds "City, State Zip". When all three are empty the result trims to a lone comma and is
      // cleared.
      string cityLine = string.Join(",", new string[]{ _acct.Settings.City, ' ' + _acct.Settings.State + ' ' + _acct.Settings.PostalCode });
      if (cityLine.Trim() == ",")
        cityLine = "";
      
      // An address line longer than 35 characters is split: the city goes on its own line, then
      // state and postal code share one line, or take one line each if still longer than 35.
      if (cityLine.Length > 35)
      {
        WriteCell(7, FontRegular, 0, 1, _y - 16, _acct.Settings.City, ReportAlign.Left, 5);
        cityLine = _acct.Settings.State + ' ' + _acct.Settings.PostalCode;
        if (cityLine.Length > 35)
        {
          WriteCell(7, FontRegular, 0, 1, _y - 24, _acct.Settings.State, ReportAlign.Left, 5);
          WriteCell(7, FontRegular, 0, 1, _y - 32, _acct.Settings.PostalCode, ReportAlign.Left, 5);
        }
        else
          WriteCell(7, FontRegular, 0, 1, _y - 24, cityLine, ReportAlign.Left, 5);
      }
      else
        WriteCell(7, FontRegular, 0, 1, _y - 16, _acct.Settings.City + ((_acct.Settings.City != "" && _acct.Settings.State != "") ? ", " : " ") + _acct.Settings.State + " " + _acct.Settings.PostalCode, ReportAlign.Left, 5);

      // Subtitles are centred between 180 and _pageWidth - 180, placed 20 and 40 below the title's
      // baseline.
      _columns = new int[] { 36, 180, _pageWidth - 180, _pageWidth - 36 };

      WriteCell(10, FontRegular, 1, 2, _y - 20, subTitle, ReportAlign.Center);
      WriteCell(10, FontRegular, 1, 2, _y - 40, thirdTitle, ReportAlign.Center);

      // Two blank rows leave room below the header; these can also raise the page break flag.
      SingleLineAdvance3();
      SingleLineAdvance3();

      _columns = new int[saveColumns.Length];

      for (int i = 0; i < saveColumns.Length; i++)
        _columns[i] = saveColumns[i];
    }

    /// <summary>
    /// Like the three-title header, but the title is followed by a smaller bracketed note, and both
    /// are centred as one unit. It measures text with _pg, so a page must already exist.
    /// </summary>
    private void StandardReportHeader(string title, string parensTitle, string subTitle, string thirdTitle)
    {
      int[] saveColumns = new int[_columns.Length];

      for (int i = 0; i < saveColumns.Length; i++)
        saveColumns[i] = _columns[i];

      _y = _pageHeight - MarginTop;
      _columns = new int[] { 36, 37, _pageWidth - 37, _pageWidth - 36 };

      int titleWidth = (int)_pg.TextSize(14, FontBold, title + " ").Width;
      int parensWidth = (int)_pg.TextSize(8, FontRegular, parensTitle).Width;
      // Centres title plus note inside the inner span. With a page width of 614 the span is 614 -
      // 37 - 37 - 2 = 538; a title of 200 and a note of 60 give (538 - 260) / 2 = 139.
      int indent = (_columns[2] - _columns[1] - 2 - (titleWidth + parensWidth)) / 2;

      WriteCell(14, FontBold, 1, 2, _y, title, ReportAlign.Left, indent);
      // Starts the note right after the title; the title was measured with a trailing space, which
      // leaves the gap.
      WriteCell(8, FontRegular, 1, 2, _y, parensTitle, ReportAlign.Left, indent + titleWidth);

      _columns = new int[] { 18, 300, _pageWidth - 300, _pageWidth - 18 };

      _y = _pageHeight - MarginTop;

      WriteCell(7, FontBold, 0, 1, _y, _acct.Settings.ShopName, ReportAlign.Left, 5);
      WriteCell(7, FontRegular, 0, 1, _y - 8, _acct.Settings.Address, ReportAlign.Left, 5);

      string cityLine = string.Join(",", new string[] { _acct.Settings.City, ' ' + _acct.Settings.State + ' ' + _acct.Settings.PostalCode });
      if (cityLine.Trim() == ",")
        cityLine = "";

      if (cityLine.Length > 35)
      {
        WriteCell(7, FontRegular, 0, 1, _y - 16, _acct.Settings.City, ReportAlign.Left, 5);
        cityLine = _acct.Settings.State + ' ' + _acct.Settings.PostalCode;
        if (cityLine.Length > 35)
        {
          WriteCell(7, FontRegular, 0, 1, _y - 24, _acct.Settings.State, ReportAlign.Left, 5);
          WriteCell(7, FontRegular, 0, 1, _y - 32, _acct.Settings.PostalCode, ReportAlign.Left, 5);
        }
        else
          WriteCell(7, FontRegular, 0, 1, _y - 24, cityLine, ReportAlign.Left, 5);
      }
      else
        WriteCell(7, FontRegular, 0, 1, _y - 16, _acct.Settings.City + ((_acct.Settings.City != "" && _acct.Settings.State != "") ? ", " : " ") + _acct.Settings.State + " " + _acct.Settings.PostalCode, ReportAlign.Left, 5);

      _columns = new int[] { 36, 180, _pageWidth - 180, _pageWidth - 36 };

      WriteCell(10, FontRegular, 1, 2, _y - 20, subTitle, ReportAlign.Center);
      WriteCell(10, FontRegular, 1, 2, _y - 40, thirdTitle, ReportAlign.Center);

      SingleLineAdvance3();
      SingleLineAdvance3();

      _columns = new int[saveColumns.Length];

      for (int i = 0; i < saveColumns.Length; i++)
        _columns[i] = saveColumns[i];
    }

    private void WopColumnHeader()
    {
      // Closes the area above with a black rule, then moves one row for the header labels.
      _pg.DrawLine(_columns[0], _y - 6, _columns[_columns.Length - 1], _y - 6, Color.Black);
      _y += _lineHeight;

      WriteCell(10, 4, 1, _y, (string)(trx)"Work Order #", ReportAlign.Left);
      WriteCell(10, 4, 2, _y, (string)(trx)"Product Name", ReportAlign.Left);

      // Unit names are translated under the units-of-measure context, then the previous context is
      // restored so the other labels are unaffected.
      Translator.PushTranslationContext(TranslationContext.AppData_UnitsOfMeasure);
      WriteCell(10, 4, 3, _y, (string)(trx)_acct.Settings.ReportUnitOfMeasure.Plural, ReportAlign.Left);
      Translator.PopTranslationContext();

      // The Value column label appears only when values are shown.
      if (_showValue)
      {
        WriteCell(10, 4, 4, _y, (string)(trx)"Value", ReportAlign.Left);
      }
      // Draws the edges and a dark rule under the header labels, and moves _y to the first data
      // row.
      SingleLineAdvance(true);
    }
  }
}
