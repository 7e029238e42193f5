/*
 * Prints or previews pages of text described by one delimited string, through a PrintDocument. The
 * constructor splits the string into pages and reads the first page's orientation; DoPrint
 * attaches three event handlers and either shows a preview dialog or prints directly. Each
 * PrintPage call draws one page, advances a shared page counter and sets the orientation that
 * QueryPageSettings applies to the following page.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Text;
using System.Windows.Forms;



 
namespace MixLogic.NetworkScale
{ 

    public class PrintHandler
    {
        #region Private Fields
        private readonly bool _firstPageLandscape;
        private readonly Icon _pageIcon;
        private readonly bool _preview;
        /// <summary>
        /// Zero-based index into _printInfo of the page the next PrintPage call draws.
        /// </summary>
        private int _currentPageNumber;
        /// <summary>
        /// Orientation for the next page, read by pd_QueryPageSettings.
        /// </summary>
        private bool _landscape;
        private readonly List<string> _printInfo = new List<string>();
        private readonly string _printerName = string.Empty;
        private int _height = 1100;
        private int _width = 850;
        #endregion
        #region  Constructors
        /// <summary>
        /// printinfo holds pages separated by '\f'; each page holds tab-separated items, item 0 a
        /// header such as "landscape,1100,850" and each further item one field. An empty printer
        /// name or a null printinfo is logged and leaves no pages, so DoPrint then does nothing.
        /// </summary>
        public PrintHandler(string printerName, string printinfo, bool preview, Icon ico)
        {
            if (string.IsNullOrEmpty(printerName))
            {
                Logger.LogNet.Warn("** Printername is Empty **");
                return;
            }

            if (printinfo == null)
            {
                Logger.LogNet.Warn("PrintInfo is Null");
                return;
            }


            _printerName = printerName;
            var printTemp = printinfo.Split('\f');
            _printInfo.AddRange(printTemp);
            _preview = preview;
            _pageIcon = ico;
            // The first header needs at least three comma-separated parts; "landscape" in any case
            // selects landscape, anything else portrait. An unparsable number leaves width or
            // height at 0, since TryParse writes 0 on failure.
            var size = printTemp[0].Split('\t')[0].Split(',');
            _landscape = string.Compare(size[0], "landscape", true) == 0;
            _firstPageLandscape = _landscape;
            int.TryParse(size[1], out _width);
            int.TryParse(size[2], out _height);
        }
        #endregion
        #region Public Methods
        public void DoPrint()
        {
            if (_printInfo == null || _printInfo.Count == 0)
            {
                Logger.LogNet.Warn("PrintInfo is Null");
                return;
            }


            using (var pd = new PrintDocument())
            {

                if (_printerName != string.Empty)
                {
                    pd.PrinterSettings.PrinterName = _printerName;
                }

                // Both the preview and the direct path raise these same events, so they must be
                // attached first.
                pd.PrintPage += pd_PrintPage;
                pd.QueryPageSettings += pd_QueryPageSettings;
                pd.EndPrint += pd_EndPrint;

                if (_preview)
                {
                    using (var preview = new PrintPreviewDialog())
                    {                        
                        preview.PrintPreviewControl.Document = pd;
                        preview.Icon = _pageIcon;
                        preview.StartPosition = FormStartPosition.CenterScreen;
                        preview.ShowDialog();
                    }

                    
                } 
                else
                {
                    pd.Print();
                }
            }
        }
        #endregion
        #region Private Methods

        void pd_EndPrint(object sender, PrintEventArgs e)
        {
            e.Cancel = false;
        }




        private void pd_PrintPage(object sender, PrintPageEventArgs e)
        {
            using (var drawFont = new Font("Arial", 8)) {

                // A field item must split on '~' into exactly 14 parts, else it is skipped: 0-3
                // are x, y, width and height in inches, 4 the text, 5 font size, 6 font family, 8
                // wrap, 9 justification, 12 bold, 13 underline.
                var fromData = _printInfo[_currentPageNumber].Split('\t');
                for (var i = 1; i < fromData.Length; i++)
                {
                    var line = fromData[i].Split('~');
                    if (line.Length != 14)
                    {
                        continue;
                    }

                    var x = Convert.ToDouble(line[0]);
                    var y = Convert.ToDouble(line[1]);
                    // Scaling by 100 turns inches into hundredths of an inch, the default unit of
                    // the page Graphics: a width of 2.5 becomes 250.
                    var width = Convert.ToDouble(line[2]) * 100;
                    var height = Convert.ToDouble(line[3]) * 100;
                    var txt = line[4];
                    try
                    {
                        // Text is read as Base64 of UTF-16 bytes; if decoding fails, the exception
                        // is logged and the raw part is drawn as it stands.
                        var data = Convert.FromBase64String(line[4]);
                        txt = Encoding.Unicode.GetString(data);
                    }
                    catch (Exception ex)
                    {
                        Logger.LogNet.Exception(ex);
                    }
                   

                    // A literal backslash-n in the text becomes a real line break.
                    txt = txt.Replace(@"\n", "\n");
                    var fontSize = Convert.ToSingle(line[5]);
                    var fontFamily = line[6];
                    var fontSizeTemp = Convert.ToDouble(line[7]);
                    var wrap = string.Compare(line[8], "true", true) == 0;
                    var justification = line[9];
                    var bold = string.Compare(line[12], "true", true) == 0;
                    var underline = string.Compare(line[13], "true", true) == 0;


                    // A width of 1000 inches (100000 after scaling) means the field spans the page
                    // from the left edge. In landscape, the width is set to the paper's portrait
                    // height, so the field still runs the long way.
                    if (width == 100000)
                    {
                        x = 0;
                        if (e.PageSettings.Landscape)
                            width = e.PageSettings.PaperSize.Height;
                        else
                            width = e.PageSettings.PaperSize.Width;
                    }

                    // Underline only takes effect together with bold; bold alone gives Bold,
                    // neither gives Regular.
                    var style = FontStyle.Regular;
                    if (bold)
                    {
                        style = FontStyle.Bold;
                        if (underline)
                            style = FontStyle.Bold | FontStyle.Underline;
                    }
                    using (var drawFont2 = new Font(fontFamily, fontSize, style)) {
                        // Scaled after the full-width case may have set x to 0; an x of 1.5
                        // becomes 150.
                        var x2 = (float)x * 100;
                        var y2 = (float)y * 100;
                        var rectangle = new RectangleF(x2, y2, (float)width, (float)height);

                        // Alignment
                        using (var drawFormat = new StringFormat()) {

                            // Anything but center or right, in any case, keeps the StringFormat
                            // default of left alignment.
                            switch (justification.ToLower())
                            {
                                case "center":
                                    drawFormat.Alignment = StringAlignment.Center;
                                    break;
                                case "right":
                                    drawFormat.Alignment = StringAlignment.Far;
                                    break;
                                default:
                                    break;
                            }
                            drawFormat.LineAlignment = StringAlignment.Near;
                            // Wrap
                            if (!wrap)
                            {
                                // Without wrap the text stays on one line and is cut with an
                                // ellipsis at the rectangle's edge.
                                drawFormat.FormatFlags = StringFormatFlags.NoWrap;
                            }
                            drawFormat.Trimming = StringTrimming.EllipsisCharacter;


                            e.Graphics.DrawString(txt, drawFont2, Brushes.Black, rectangle, drawFormat);
                        }
                    }
                }

            }
            // The counter advances now so the next page's header is read before its page settings
            // are queried.
            _currentPageNumber++;


            


            // Resetting counter and orientation lets the same handler draw the document again from
            // the first page.
            if (_currentPageNumber >= _printInfo.Count)
            {
                e.HasMorePages = false;
                _currentPageNumber = 0;
                _landscape = _firstPageLandscape;
            }
            else
            {
                var size = _printInfo[_currentPageNumber].Split('\t')[0].Split(',');

                _landscape = string.Compare(size[0], "landscape", true) == 0;
                // Later headers may omit width and height, and then the previous values stay.
                if (size.Length > 2)
                {
                    int.TryParse(size[1], out _width);
                    int.TryParse(size[2], out _height);
                }
                
                e.HasMorePages = true;
            }
        }

        private void pd_QueryPageSettings(object sender, QueryPageSettingsEventArgs e)
        {          
                // Raised before every page's PrintPage, the first included, so it applies the
                // orientation chosen at the end of the previous page.
                e.PageSettings.Landscape = _landscape;            
        }

        #endregion
    }

}
