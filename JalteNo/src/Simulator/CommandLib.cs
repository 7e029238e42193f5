/*
 * Simulates the EcoMix terminal on a 320 by 240 bitmap: drawing calls paint Globals.EcoScreen
 * through Globals.gr, then invalidate Globals.TS so the window repaints. Fonts are picked by
 * number, text is rendered on a scratch bitmap and copied in, and named screen regions can be
 * stored and shown again. Key codes are taken from the semicolon-separated Globals.buffer, and
 * weights come from the true and tare values kept in Globals. Most commands answer "1"; several,
 * such as the cursor and tare commands, do nothing but return that answer.
 */
namespace JalteNo.Simulator
{
    using System;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Runtime.InteropServices;
    using JalteNo.Controls;

    /// <summary>
    /// Fonts, the measuring surface and the stored-bitmap table are static, so every instance draws
    /// with the same objects and sees the same stored regions.
    /// </summary>
    public class CommandLib : ICommandLib
    {
        private static readonly Font Font0 = new Font("Tahoma", 7, FontStyle.Bold);
        private static readonly Font Font1 = new Font("Tahoma", 7, FontStyle.Regular);
        private static readonly Font Font2 = new Font("Tahoma", 20);
        private static readonly Font Font3 = new Font("Tahoma", 21);
        private static readonly Font Font4 = new Font("Tahoma", 19);
        private static readonly Font Font5 = new Font("Tahoma", 12);
        private static readonly Font Font24 = new Font("Tahoma", 8, FontStyle.Regular);
        private static readonly Font FontDefault = new Font("Tahoma", 9);

        private static readonly Font FontGlyphs = new Font("Courier New", 8, FontStyle.Regular);
        /// <summary>
        /// Stored screen regions keyed by lower-cased name, written by BitmapStorefromScreen and
        /// read by BitmapDisplay.
        /// </summary>
        private static readonly System.Collections.Hashtable Ht = new System.Collections.Hashtable();
        /// <summary>
        /// Created lazily by whichever of MeasureText or DrawSomeText runs first.
        /// </summary>
        private static Graphics _grMeasure;
        private static Bitmap _bmpTest;

        public void ShowArea(int x, int y, int w, int h, int character)
        {
            DrawArea(x, y, w, h, character);
        }

        public void ShowBox(int x, int y, int w, int h, int mode)
        {
            DrawBox(x, y, w, h, mode);
        }

        /// <summary>
        /// The bitmap named image sits at the left; text starts at x plus the bitmap width plus 4,
        /// is centred on the bitmap's height and is clipped at the button's right edge. Example: a
        /// 20-pixel-high bitmap with a 12-pixel font puts the text 4 pixels below y.
        /// </summary>
        public void ShowButton(int x, int y, int w, int h, string image, string text, int font)
        {
            DrawArea(x, y, w, h, 0);
            DrawBitmap(x, y, false, image);
            int yx = ((BitmapInfo.GetBitmapInfo(image).Height - GetFontHeight(font)) / 2) + y;
            int xx = BitmapInfo.GetBitmapInfo(image).Width + 1 + x;
            // An image named enter, in any case, gets a black block 6 pixels wider than the text,
            // with the text drawn white on it.
            if (image.ToLower().Equals("enter"))
            {
                DrawArea(xx, y, MeasureText(text, font).Width + 6, BitmapInfo.GetBitmapInfo(image).Height, 0xff);
                DrawTextWithWidthInverted(xx + 3, yx, (x + w) - xx - 3, text, font);
            }
            else DrawTextWithWidth(xx + 3, yx, (x + w) - xx - 3, text, font);
        }

        public void ShowLabel(int x, int y, string text, int font, bool invert)
        {
            DrawText(x, y, text, font);
            // The inverted width is estimated as characters times font size, not taken from the
            // measured text.
            if (invert) InvertText(x, y, text.Length, font);
        }

        public void ShowPanel(int x, int y, int w, int h, bool shadow, bool border, bool invert)
        {
            DrawArea(x, y, w, h, invert ? 0xff : 0);
            if (border) DrawBox(x, y, w, h, 0);
            // Shadow lines run under the bottom edge from 3 pixels in, and down the right edge
            // from 3 pixels down. Example: x=0, y=0, w=100, h=50 draws (3,50)-(100,50) and
            // (100,3)-(100,51).
            if (shadow)
            {
                DrawLineHorizontal(x + 3, y + h, w - 3);
                DrawLineVertical(w + x, y + 3, h - 2);
            }
        }

        public string ClearScreen()
        {
            DrawArea(0, 0, 320, 240, 0);
            Globals.TS.Invalidate();
            return "1";
        }

        /// <summary>
        /// Erases nothing; it only repaints the window.
        /// </summary>
        public string ClearText(int x, int y, int length, int font)
        {
            Globals.TS.Invalidate();
            return "1";
        }

        /// <summary>
        /// character 0xff fills black and any other value fills white. Corners run to x+w-1 and
        /// y+h-1, so w and h are pixel counts.
        /// </summary>
        public string DrawArea(int x, int y, int w, int h, int character)
        {
            Brush b = Globals.EcoWhite;
            if (character == 0xff) b = Globals.EcoBlack;
            Globals.gr.FillPolygon(b, new[] { new Point(x, y), new Point((x + w) - 1, y), new Point((x + w) - 1, (y + h) - 1), new Point(x, (y + h) - 1), new Point(x, y) });
            Globals.gr.DrawImage(Globals.EcoScreen, 0, 0);
            Globals.TS.Invalidate();
            return "1";
        }

        /// <summary>
        /// Works on EcoScreen pixels directly, clipped to 320 by 240: exactly black becomes white
        /// and any other color black. The loops stop before x+w-1 and y+h-1, so w=10 flips columns
        /// x to x+8.
        /// </summary>
        public string InvertArea(int x, int y, int w, int h)
        {
            Color thePixel;
            for (int xx = x; ((xx < ((x + w) - 1)) && (xx < 320)); xx++)
            {
                for (int i = y; ((i < ((y + h) - 1)) && (i < 240)); i++)
                {
                    thePixel = Globals.EcoScreen.GetPixel(xx, i);
                    Globals.EcoScreen.SetPixel(xx, i, thePixel == Globals.col_EcoBlack ? Globals.col_EcoWhite : Globals.col_EcoBlack);
                }
            }
            Globals.TS.Invalidate();
            return "1";
        }

        public string DrawBox(int x, int y, int w, int h, int mode)
        {
            using (Pen p = new Pen(Globals.EcoBlack))
            {
                Globals.gr.DrawLines(p, new[] { new Point(x, y), new Point((x + w) - 1, y), new Point((x + w) - 1, (y + h) - 1), new Point(x, (y + h) - 1), new Point(x, y) });
                // Mode 1 draws a second outline one pixel right and down on the top and left
                // sides, thickening those two; right and bottom are drawn again in place.
                if (mode == 1)
                {
                    Globals.gr.DrawLines(p, new[] { new Point(x + 1, y + 1), new Point((x + w) - 1, y + 1), new Point((x + w) - 1, (y + h) - 1), new Point(x + 1, (y + h) - 1), new Point(x + 1, y + 1) });
                }
                Globals.gr.DrawImage(Globals.EcoScreen, 0, 0);
                Globals.TS.Invalidate();
                return "1";
            }
        }

        public string DrawLineHorizontal(int x, int y, int length)
        {
            using (Pen p = new Pen(Globals.EcoBlack))
            {
                // The end point is included, so the line covers length+1 pixels.
                Globals.gr.DrawLine(p, new Point(x, y), new Point(x + length, y));
                Globals.gr.DrawImage(Globals.EcoScreen, 0, 0);
                Globals.TS.Invalidate();
                return "1";
            }
        }

        public string DrawLineVertical(int x, int y, int length)
        {
            using (Pen p = new Pen(Globals.EcoBlack))
            {
                Globals.gr.DrawLine(p, new Point(x, y), new Point(x, y + length));
                Globals.gr.DrawImage(Globals.EcoScreen, 0, 0);
                Globals.TS.Invalidate();
                return "1";
            }
        }

        /// <summary>
        /// Uses the same single-bit grid-fit hint as DrawSomeText, so measured sizes match drawn
        /// text; each size is rounded to the nearest pixel, e.g. 41.6 becomes 42.
        /// </summary>
        public Size MeasureText(string text, int fontnumber)
        {
            if (_bmpTest == null)
            {
                _bmpTest = new Bitmap(10, 10);
                _grMeasure = Graphics.FromImage(_bmpTest);
                _grMeasure.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighSpeed;
                _grMeasure.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SingleBitPerPixelGridFit;
            }
            Font f = GetFont(fontnumber);
            SizeF size = _grMeasure.MeasureString(text, f);
            var sw = (int)(size.Width + 0.5f);
            var sh = (int)(size.Height + 0.5f);
            return new Size(sw, sh);
        }

        private Bitmap BitmapTo1Bpp(Bitmap img)
        {
            int w = img.Width;
            int h = img.Height;
            var bmp = new Bitmap(w, h, PixelFormat.Format1bppIndexed);
            BitmapData data = bmp.LockBits(new Rectangle(0, 0, w, h), ImageLockMode.ReadWrite, PixelFormat.Format1bppIndexed);
            for (int y = 0; y < h; y++)
            {
                var scanline = new byte[(w + 7) / 8];
                for (int x = 0; x < w; x++)
                {
                    Color c = img.GetPixel(x, y);
                    float l = c.GetBrightness();
                    if (c.GetBrightness() >= 1)
                        scanline[x / 8] |= (byte)(128 >> (x % 8));
                }
                Marshal.Copy(scanline, 0, (IntPtr)((int)data.Scan0 + (data.Stride * y)), scanline.Length);
            }
            bmp.UnlockBits(data);
            return bmp;
        }

        /// <summary>
        /// Font 6 builds a new bold Tahoma 18 on each call, 100 is the Courier New glyph font, and
        /// any unlisted number gives Tahoma 9.
        /// </summary>
        private Font GetFont(int fontnumber)
        {
            switch (fontnumber)
            {
                case 0:
                    return Font0;

                case 1:
                    return Font1;

                case 2:
                    return Font2;

                case 3:
                    return Font3;

                case 4:
                    return Font4;

                case 5:
                    return Font5;

                case 6:
                    return new Font("Tahoma", 18, FontStyle.Bold);
                case 24:
                    return Font24;
                case 100:
                    return FontGlyphs;
            }
            return FontDefault;
        }

        public string DrawText(int x, int y, string text, int font)
        {
            return DrawSomeText(x, y, text, 0, false, font);
        }

        public string DrawInvertedText(int x, int y, string text, int font)
        {
            return DrawSomeText(x, y, text, 0, true, font);
        }

        public string DrawTextWithWidth(int x, int y, int maxwidth, string text, int fontnumber)
        {
            return DrawSomeText(x, y, text, maxwidth, false, fontnumber);
        }

        public string DrawTextWithWidthInverted(int x, int y, int maxwidth, string text, int fontnumber)
        {
            return DrawSomeText(x, y, text, maxwidth, true, fontnumber);
        }

        #region drawtext
        /// <summary>
        /// Empty text returns "" without drawing. Width is the rounded measured width plus 2, or
        /// maxwidth when non-zero, which clips longer text; height is the truncated measured height
        /// minus 2. Example: a 50.3 by 14.8 measurement gives a 52 by 12 bitmap.
        /// </summary>
        private string DrawSomeText(int x, int y, string text, int maxwidth, bool invert, int fontnumber)
        {
            if (text == "") return "";
            if (_bmpTest == null)
            {
                _bmpTest = new Bitmap(10, 10);
                _grMeasure = Graphics.FromImage(_bmpTest);
                _grMeasure.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighSpeed;
                _grMeasure.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SingleBitPerPixelGridFit;
            }
            Font f = GetFont(fontnumber);
            SizeF size = _grMeasure.MeasureString(text, f);
            var figuredwidth = (int)(size.Width + 0.5f) + 2;
            var figuredheight = (int)(size.Height) - 2;
            if (maxwidth == 0)
            {
                maxwidth = figuredwidth;
            }
            figuredwidth = maxwidth;
            using (var thetext = new Bitmap(figuredwidth, figuredheight))
            {
                Graphics tg = Graphics.FromImage(thetext);
                tg.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighSpeed;
                tg.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SingleBitPerPixelGridFit;
                Brush Background = invert ? Globals.EcoBlack : Globals.EcoWhite;
                Brush Foreground = invert ? Globals.EcoWhite : Globals.EcoBlack;
                tg.FillRectangle(Background, 0f, 0f, figuredwidth, figuredheight);

                using (StringFormat sf = new StringFormat())
                {
                    sf.Alignment = StringAlignment.Near;
                    sf.LineAlignment = StringAlignment.Near;
                    // Drawing at y=-1 raises the glyphs one pixel inside the trimmed height.
                    tg.DrawString(text, f, Foreground, 0f, -1f, sf);
                }

                Globals.gr.DrawImage(thetext, x, y);
                Globals.TS.Invalidate();
                return "1";
            }
        }
        #endregion

        /// <summary>
        /// Zero length returns "" and inverts nothing. Example: 4 characters in font 5 (Tahoma 12)
        /// invert 48 pixels across and the font's height down.
        /// </summary>
        public string InvertText(int x, int y, int length, int font)
        {
            if (length == 0) return "";
            return InvertArea(x, y, length * GetFontWidth(font), GetFontHeight(font));
        }

        public string DrawBitmap(int x, int y, bool invert, string name)
        {
            // A blank name returns "0". name.bmp is tried before name.png, both relative to the
            // current directory; if neither exists nothing is drawn, yet "1" is returned.
            if (name.Trim().Length == 0) return "0";
            string fileName = name + ".bmp";
            if (!File.Exists(fileName))
            {
                fileName = name + ".png";
            }
            if (File.Exists(fileName))
            {
                using (var bmp = new Bitmap(fileName))
                {
                    Globals.gr.DrawImage(bmp, x, y);
                    Globals.TS.Invalidate();
                }
            }
            return "1";
        }

        public string Open(string comPort)
        {
            Terminal.CreateTerminal();
            return "1";
        }

        public string Close()
        {
            Terminal.KillTerminal();
            return "1";
        }

        public string CursorSet(int x, int y, int cursorHeight, int font)
        {
            return "1";
        }

        public string CursorHide()
        {
            return "1";
        }

        public string BitmapDisplay(int x, int y, bool invert, string internalName)
        {
            // A stored bitmap stays in the table after drawing, as on the terminal, so it can be
            // shown again until a new store replaces it. Names are case-insensitive.
            Globals.gr.DrawImage(Ht[internalName.ToLower()] as Bitmap, x, y);
            Globals.TS.Invalidate();
            return "1";
        }

        public string BitmapStorefromScreen(int x, int y, int w, int h, string name)
        {
            if (Ht.Contains(name.ToLower()))
                Ht.Remove(name.ToLower());
            // Stores a cloned copy of the region, so later drawing on the screen leaves it
            // unchanged.
            Ht.Add(name.ToLower(), Globals.EcoScreen.Clone(new Rectangle(x, y, w, h), PixelFormat.Undefined));
            return "1";
        }

        public int GetFontWidth(int fontNumber)
        {
            // Truncated point size, used as a per-character width; Tahoma 7 gives 7.
            return (int)GetFont(fontNumber).Size;
        }

        public int GetFontHeight(int fontNumber)
        {
            // Font.Height is the font's line spacing in pixels.
            return GetFont(fontNumber).Height;
        }

        public int ReadKeyCode(int timeout)
        {
            // Pending window messages run before the buffer is read; an empty buffer returns 0 at
            // once.
            System.Windows.Forms.Application.DoEvents();
            if (Globals.buffer == "")
            {
                return 0;
            }
            // Every entry must end in ';': "13;27;" returns 13 and leaves "27;", an empty entry
            // gives 0, and text with no ';' makes Substring throw.
            string keyCode = Globals.buffer.Substring(0, Globals.buffer.IndexOf(';'));
            Globals.buffer = Globals.buffer.Substring(Globals.buffer.IndexOf(';') + 1);
            int returnValue = keyCode == "" ? 0 : Convert.ToInt32(keyCode);

            return returnValue;
        }

        public int ReadKeyCode()
        {
            return ReadKeyCode(0);
        }

        public string BeginCommandBufferMode()
        {
            return "DT;FB";
        }

        public string EndCommandBufferMode()
        {
            return "DT;FE";
        }

        public string FlushCommandBuffer()
        {
            return "DT;FN";
        }

        /// <summary>
        /// This hides the weight bar graph.
        /// </summary>
        public string WeightBarHide()
        {
            Globals.TS.WeightBar = false;
            return "1";
        }

        /// <summary>
        /// This shows the weight bar graph.
        /// </summary>
        public string WeightBarShow(int top, bool border)
        {
            Globals.TS.WeightBar = true;
            return "1";
        }

        /// <summary>
        /// This shows the ratio bar graph.
        /// </summary>
        public string TonerBarShow(double offset, double sensitivity, int left, int top, int width, double lowerLimit, double target, double upperLimit, bool log)
        {
            Globals.TS.TonerBar = true;
            return "1";
        }

        /// <summary>
        /// This removes the ratio bar graph from the display. TonerBarShow should be called to re-display it.
        /// </summary>
        public string TonerBarHide()
        {
            Globals.TS.TonerBar = false;
            return "1";
        }

        public double ReadStableWeight(int seconds)
        {
            // Returns the net weight at once, whatever seconds is, so both overloads and
            // ReadWeight give the same value. Example: true weight 250.5 and tare 0.5 return 250.
            return Globals.ScaleWeight;
        }

        public double ReadStableWeight()
        {
            return ReadStableWeight(5);
        }

        public double ReadWeight()
        {
            return ReadStableWeight(-1);
        }

        public string PresetWeight(double val)
        {
            // The preset value becomes the tare and is subtracted from every later weight read.
            Globals.TareWeight = val;
            return "1";
        }

        public double ReadTare()
        {
            return Globals.TareWeight;
        }

        public string AbsoluteTare()
        {
            return "1";
        }

    }

    /// <summary>
    /// Static state shared by the simulator commands and the terminal window.
    /// </summary>
    public class Globals
    {
        private static double _mTrueWeight;
        private static double _mTareWeight;

        public static double ScaleWeight { get { return _mTrueWeight - _mTareWeight; } }

        public static double TrueWeight
        {
            get { return _mTrueWeight; }
            set { _mTrueWeight = value; }
        }

        public static double TareWeight
        {
            get { return _mTareWeight; }
            set { _mTareWeight = value; }
        }

        public void UpdateBars()
        {
        }

        public static Bitmap ScaleScreen = new Bitmap(200, 40);
        public static Color col_EcoWhite = Color.White;
        /// <summary>
        /// Built with FromArgb so it compares equal to the unnamed colors GetPixel returns; the
        /// named Color.Black would not, because Color equality also compares the known-color state.
        /// </summary>
        public static Color col_EcoBlack = Color.FromArgb(255, Color.Black);
        public static Brush EcoWhite = new SolidBrush(col_EcoWhite);
        public static Brush EcoBlack = Brushes.Black;
        public static TermScreen TS = new TermScreen();
        public static Bitmap EcoScreen = TermScreen.EcoScreen;
        /// <summary>
        /// Same bitmap object as EcoScreen, not a copy.
        /// </summary>
        public static Bitmap Popup = TermScreen.EcoScreen;
        /// <summary>
        /// Static fields initialize in textual order, so gr must stay below EcoScreen or
        /// Graphics.FromImage would receive null.
        /// </summary>
        public static Graphics gr = Graphics.FromImage(EcoScreen);
        public static System.Collections.Generic.List<StoredBitmap> StoredBitmaps = new System.Collections.Generic.List<StoredBitmap>();
        /// <summary>
        /// Pending key codes, each ended by ';', consumed from the front by ReadKeyCode.
        /// </summary>
        public static string buffer = "";
        public static TonerBar TBar = new TonerBar();
    }
}
