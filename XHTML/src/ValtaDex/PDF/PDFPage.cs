/*
 * Draws one page of a PDF report with PdfSharp, taking y coordinates measured upward from the
 * bottom edge and flipping them against the page height. The constructor appends the page to the
 * header's document and page list. It then picks either a Unicode font read from the system fonts
 * folder, when a report language is given, or the default family, and may draw a logo. AddText and
 * TextSize both call SetFont, which replaces the shared _fnt each time.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;
using Color=System.Drawing.Color;
using Point=System.Drawing.Point;

namespace ValtaDex.PDF
{
  public sealed class PDFPage : IDisposable
  {
    private readonly PdfPage _page;
    private readonly XGraphics _gr;
    private XFont _fnt;
    /// <summary>
    /// GlobalFontSettings is process-wide; a resolver is installed only when none is set yet.
    /// </summary>
    static PDFPage()
    {
      if (GlobalFontSettings.FontResolver == null)
        GlobalFontSettings.FontResolver = new FontResolver();
    }

    /// <summary>
    /// Family of the loaded Unicode font, or empty when the default families are in use; SetFont
    /// and AddText branch on it.
    /// </summary>
    private readonly String _embeddedFontName;

    public PDFPage(PDFHeader document, int pageWidth, int pageHeight, String reportLanguageName, Boolean drawLogo)
    {
      _embeddedFontName = String.Empty;
      _page = new PdfPage();
      document.Document.AddPage(_page);
      document.Pages.Add(this);

      _page.Width = pageWidth;
      _page.Height = pageHeight;
      XPdfFontOptions options = new XPdfFontOptions(PdfFontEncoding.Unicode, PdfFontEmbedding.Always);
      if (reportLanguageName != "")
      {
        _embeddedFontName = "Arial Unicode MS";
        // Load font for double-byte communication
        try
        {
          // Example: a system folder of C:\Windows\System32 tries System32\Fonts first, then
          // System32\..\Fonts, which is C:\Windows\Fonts.
          DirectoryInfo fntDirectory = new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.System) + "\\Fonts");
          if (!fntDirectory.Exists)
          {
            fntDirectory = new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.System) + "\\..\\Fonts");
          }
          FileInfo fntFile = new FileInfo(fntDirectory.FullName + "\\ArialUni.ttf");
          if (fntFile.Exists)
          {
            byte[] data = File.ReadAllBytes(fntFile.FullName);
            // Stored under the same family name that the next XFont requests.
            FontResolver.PrivateFonts[_embeddedFontName] = data;

            _fnt = new XFont(_embeddedFontName, 10, XFontStyleEx.Regular, options);
          }
        }
        catch (Exception)
        {
          _embeddedFontName = String.Empty;
          _fnt = null;
        }
      }
      // Also reached when the font file is missing: _fnt is still null but the name was already
      // set, so it is reset here to keep SetFont off the unloaded family.
      if (_fnt == null)
      {
        _embeddedFontName = String.Empty;
        _fnt = new XFont(@"Tahoma", 10, XFontStyleEx.Regular, options);
      }
      _gr = XGraphics.FromPdfPage(_page);

      // Pages.Count is 1 only for the first page added, so at most the first page gets the logo,
      // and only at 600 points wide or more. Example: 612 x 792 draws it at x 475, 842 x 595 at x
      // 675, 595 x 842 draws none.
      if (drawLogo && document.Pages.Count == 1)
      {
        if (pageWidth >= 600)
        {
          Assembly asm = Assembly.GetExecutingAssembly();
          XImage image = XImage.FromStream(asm.GetManifestResourceStream("ValtaDex.Reportlogo.jpg"));


          if (pageWidth >= 600 && pageWidth < pageHeight)
          {
            _gr.DrawImage(image, new XPoint(475, 10));
          }
          else
          {
            _gr.DrawImage(image, new XPoint(675, 10));
          }
        }
      }
    }

    /// <summary>
    /// Replaces _fnt with a new font. With the default families, 4 means bold, 1 fixed-width
    /// regular, 2 fixed-width bold and anything else regular; with the embedded font only the style
    /// changes, bold for 4 and 2.
    /// </summary>
    private void SetFont(int fontsize, int fntNumber)
    {
      XPdfFontOptions options = new XPdfFontOptions(PdfFontEncoding.Unicode, PdfFontEmbedding.Always);
      String fntFamily = "Tahoma";
      XFontStyleEx fnStyle;
      if (_embeddedFontName == String.Empty)
      {
        switch (fntNumber)
        {
          case 4:
            fntFamily = "Tahoma";
            fnStyle = XFontStyleEx.Bold;
            break;
          case 1:
            fntFamily = "Courier New";
            fnStyle = XFontStyleEx.Regular;
            break;
          case 2:
            fntFamily = "Courier New";
            fnStyle = XFontStyleEx.Bold;
            break;
          default:
            fntFamily = "Tahoma";
            fnStyle = XFontStyleEx.Regular;
            break;
        }
      }
      else
      {
        fntFamily = _embeddedFontName;
        switch (fntNumber)
        {
          case 4:
            fntFamily = _embeddedFontName;
            fnStyle = XFontStyleEx.Bold;
            break;
          case 1:
            fntFamily = _embeddedFontName;
            fnStyle = XFontStyleEx.Regular;
            break;
          case 2:
            fntFamily = _embeddedFontName;
            fnStyle = XFontStyleEx.Bold;
            break;
          default:
            fntFamily = _embeddedFontName;
            fnStyle = XFontStyleEx.Regular;
            break;
        }
      }
      _fnt = new XFont(fntFamily, fontsize, fnStyle, options);
    }

    public void AddText(int fontsize, int fntNumber, int x, int y, String s)
    {
      SetFont(fontsize, fntNumber);

      double sx = x;
      // Flips to top-down space: on a page 842 high, y 100 is drawn 742 from the top. The bold
      // imitation below redraws 0.3 points to the right, so x 50 prints at 50 and 50.3.
      double sy = _page.Height.Point - y;
      _gr.DrawString(s, _fnt, XBrushes.Black, new XPoint(sx, sy));

      //Attempt to fake boldness on the Arial Unicode font because it doesn't support it
      if ((fntNumber == 4 || fntNumber == 2) && _embeddedFontName != String.Empty)
        _gr.DrawString(s, _fnt, XBrushes.Black, new XPoint(sx + 0.3, sy));
    }

    /// <summary>
    /// Uses the font AddText would pick for the same arguments, and leaves _fnt set to it.
    /// </summary>
    public SizeF TextSize(int fontsize, int fntNumber, String s)
    {
      SetFont(fontsize, fntNumber);
      XSize xs = _gr.MeasureString(s, _fnt);
      return (new SizeF(((float)xs.Width), ((float)xs.Height)));
    }

    public void DrawLine(int sx, int sy, int ex, int ey, Color color)
    {
      Point from = new Point(sx, (int)(_page.Height.Point - sy));
      Point to = new Point(ex, (int)(_page.Height.Point - ey));
      _gr.DrawLine(XPens.Black, new XPoint(from.X, from.Y), new XPoint(to.X, to.Y));
    }

    /// <summary>
    /// sy is the top edge measured from the bottom and the rectangle extends hy downward: height
    /// 842, sy 700 and hy 20 cover 142 to 162 from the top. Without a border the outline matches
    /// the silver fill.
    /// </summary>
    public void FillGrayRectangle(int sx, int sy, int wx, int hy, Boolean border)
    {
      XBrush brush = XBrushes.Silver;
      XPen pen = XPens.Black;
      if (!border)
        pen = XPens.Silver;

      _gr.DrawRectangle(pen, brush, new XRect(sx, (int)(_page.Height.Point - sy), wx, hy));
    }

    public void FillColoredRectangle(int sx, int sy, int wx, int hy, Color color)
    {
      XColor newColor = XColor.FromArgb(color.ToArgb());
      XBrush brush = new XSolidBrush(newColor);
      XPen pen = XPens.Black;

      _gr.DrawRectangle(pen, brush, new XRect(sx, (int)(_page.Height.Point - sy), wx, hy));
    }

    /// <summary>
    /// Releases only the graphics; the page stays in the document it was added to.
    /// </summary>
    public void Dispose()
    {
      _gr.Dispose();
    }
  }
}
