/*
 * Prints or previews a multi-page text layout described by one encoded string. The constructor
 * splits the string into pages at form-feed characters and reads the first page's orientation
 * header. DoPrint wires the three PrintDocument handlers, then either shows a preview dialog or
 * prints. PrintDocument raises QueryPageSettings before each PrintPage, so pd_PrintPage draws the
 * current page and then loads the next page's header into _landscape for the following
 * QueryPageSettings to apply. pd_PrintPage resets _currentPageNumber and _landscape after the last
 * page so the document can be rendered again.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace JalteNo
{
  public class PrintHandler
  {
    #region Fields

    /// <summary>
    /// One entry per page; each is a tab-separated list whose field 0 is the header
    /// "orientation,width,height" and whose remaining fields are '~'-separated text items.
    /// </summary>
    private readonly List<String> _printInfo = new List<string>();
    private readonly bool _preview;
    private readonly Icon _pageIcon;
    private readonly string _printerName = "";
    /// <summary>
    /// Orientation applied to the next page in pd_QueryPageSettings; pd_PrintPage updates it as
    /// pages advance.
    /// </summary>
    private bool _landscape;
    /// <summary>
    /// Index into _printInfo of the page to draw next; returns to 0 after the last page.
    /// </summary>
    private int _currentPageNumber = 0;
    private  int _width = 850;
    private int _height = 1100;
    /// <summary>
    /// First page's orientation, restored after the last page so a repeat rendering starts like the
    /// first.
    /// </summary>
    private readonly bool _firstPageLandscape = false;

    #endregion Fields

    #region Constructors

    public PrintHandler(string printername, string printinfo, bool preview, Icon ico)
    {
      // On an empty printer name or null data nothing is stored, so _printInfo stays empty and
      // DoPrint returns at once.
      if (printername == "" || printinfo == null)
      {
        return;
      }

      this._printerName = printername;
      string[] items = printinfo.Split((char)12); // Form Feed
      foreach (string item in items)
      {
        this._printInfo.Add(item);
      }
      this._preview = preview;
      this._pageIcon = ico;
      // The first tab field of page 0 is its header; for "Landscape,1100,850" the case-insensitive
      // compare sets landscape, width 1100 and height 850. A header with fewer than three comma
      // parts throws here.
      var pageInfo = items[0].Split('\t');
      var first = pageInfo[0].Split(',');
      this._landscape = (String.Compare(first[0], "landscape", true) == 0);
      this._firstPageLandscape = this._landscape;
      // TryParse writes 0 on failure, so a non-numeric width or height becomes 0 rather than
      // keeping the 850/1100 defaults.
      int.TryParse(first[1], out this._width);
      int.TryParse(first[2], out this._height);
    }

    #endregion Constructors

    #region Methods

    public void DoPrint()
    {
      if (this._printInfo == null || this._printInfo.Count == 0)
        return;
      using (PrintDocument pd = new PrintDocument())
      {
        // An empty name keeps the default printer from the printer settings.
        if (this._printerName != "")
        {
          pd.PrinterSettings.PrinterName = this._printerName;
        }
        pd.PrintPage += new PrintPageEventHandler(pd_PrintPage);
        pd.QueryPageSettings += new QueryPageSettingsEventHandler(pd_QueryPageSettings);
        pd.EndPrint += new PrintEventHandler(pd_EndPrint);
        // In preview the dialog renders the document itself and can print it again, which relies
        // on the page counter being reset after each full pass.
        if (this._preview)
        {
          using (PrintPreviewDialog preview = new PrintPreviewDialog())
          {
            preview.PrintPreviewControl.Document = pd;
            preview.Icon = this._pageIcon;
            preview.StartPosition = FormStartPosition.CenterScreen;
            preview.ShowDialog();
          }
        }
        else
          pd.Print();
      }
    }

    private void pd_EndPrint(object sender, PrintEventArgs e)
    {
      e.Cancel = false;
    }

    private void pd_QueryPageSettings(object sender, QueryPageSettingsEventArgs e)
    {
      // Runs before each page is printed and applies the orientation loaded from that page's
      // header.
      e.PageSettings.Landscape = this._landscape;
    }

    private void pd_PrintPage(object sender, PrintPageEventArgs e)
    {
      using (Font f1 = new Font("Arial", 8.0f))
      {
        // Field 0 is the page header, so drawing starts at field 1; items without exactly 14 '~'
        // parts are skipped.
        string[] page = this._printInfo[this._currentPageNumber].Split('\t');
        for (int ii = 1; ii < page.Length; ii++)
        {
          // Order attributes:
          //[0] - X Position
          //[1] - Y Position
          //[2] - Width
          //[3] - Height
          //[4] - Base64 Text Value
          //[5] - Font Size
          //[6] - Font Name
          //[7] - Wrap
          //[8] - MultiLine (true or false)
          //[9] - Alignment
          //[10] - Vertical Alignment
          //[11] - Trimming
          //[12] - Bold (true or false)
          //[13] - Underline (true or false)

          var pItems = page[ii].Split('~');
          if (pItems.Length == 14)
          {
            double xPos = Convert.ToDouble(pItems[0]);
            double yPos = Convert.ToDouble(pItems[1]);
            // Positions and sizes are scaled by 100: an item at x 1.5 with width 2 becomes a
            // rectangle at 150 with width 200 in page units.
            double width = (Convert.ToDouble(pItems[2]) * 100);
            double height = (Convert.ToDouble(pItems[3]) * 100);
            string text = pItems[4];
            // The text field holds base64 of UTF-16LE bytes; if it does not decode, the raw field
            // is kept and the failure is logged.
            try
            {
              byte[] buf = Convert.FromBase64String(pItems[4]);
              text = System.Text.Encoding.Unicode.GetString(buf);
            }
            catch (Exception ex)
            {
              Logger.LogNet.Exception(ex);
            }
            // Converts the two-character sequence backslash-n into a real line break.
            text = text.Replace("\\n", "\n");
            float fontSize = Convert.ToSingle(pItems[5]);
            string fontName = pItems[6];
            double wrap = Convert.ToDouble(pItems[7]) * 100;
            bool multiLine = String.Compare(pItems[8], "true", true) == 0;
            string align = pItems[9];
            string vAlign = pItems[10];
            string trimming = pItems[11];
            bool bold = String.Compare(pItems[12], "true", true) == 0;
            bool underline = String.Compare(pItems[13], "true", true) == 0;
            // If the width is 100,000 we will set the xpos to the beginning
            // of the page and use the papersize as the width
            if (width == 100000)
            {
              // A width field of 1000 scales to 100000 and marks a full-width item: it starts at
              // the left edge and spans the paper side that runs across the page in the current
              // orientation.
              xPos = 0;
              if (e.PageSettings.Landscape)
              {
                width = e.PageSettings.PaperSize.Height; // 825
              }
              else
              {
                width = e.PageSettings.PaperSize.Width; // 650
              }
            }
            // Picks bold with underline, bold alone, or regular; an underline flag without bold
            // gives the regular style.
            using (var f2 = bold && underline
              ? new Font(fontName, fontSize, FontStyle.Bold | FontStyle.Underline)
              : (bold ? new Font(fontName, fontSize, FontStyle.Bold) : new Font(fontName, fontSize)))
            {
              var xPx = (float) xPos * 100;
              var yPx = (float) yPos * 100;
              var rect = new RectangleF(xPx, yPx, (float) width, (float) height);
              using (var sf = new StringFormat())
              {
                // Values other than center or right leave the default near (left) alignment.
                switch (align.ToLower())
                {
                  case "center":
                    sf.Alignment = StringAlignment.Center;
                    break;
                  case "right":
                    sf.Alignment = StringAlignment.Far;
                    break;
                }
                sf.LineAlignment = StringAlignment.Near;
                // Single-line items stay on one line; text that runs past the rectangle ends with
                // an ellipsis.
                if (!multiLine)
                {
                  sf.FormatFlags = StringFormatFlags.NoWrap;
                }
                sf.Trimming = StringTrimming.EllipsisCharacter;
                // - draw string.
                e.Graphics.DrawString(text, f2, Brushes.Black, rect, sf);
              }
            }
          }
        }
      }
      this._currentPageNumber++;
      // After the last page, stopping and resetting the counter and orientation lets the same
      // PrintDocument be rendered again from page one.
      if (!(this._currentPageNumber < this._printInfo.Count))
      {
        e.HasMorePages = false;
        this._currentPageNumber = 0;
        this._landscape = this._firstPageLandscape;
      }
      else
      {
        // Loading the next page's header now lets the QueryPageSettings raised before the next
        // PrintPage set that page's orientation.
        string[] page = this._printInfo[this._currentPageNumber].Split('\t');
        var pageInfo = page[0].Split(',');
        this._landscape = (String.Compare(pageInfo[0], "landscape", true) == 0);
        int.TryParse(pageInfo[1], out this._width);
        int.TryParse(pageInfo[2], out this._height);
        e.HasMorePages = true;
      }
    }

    #endregion Methods
  }
}
