using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Runtime.InteropServices;
using System.Text;
using SelreVex.IPC;
using JalteNo.Controls;
using JalteNo.Screens;

namespace JalteNo.Scale
{
    public class CommandLib : ICommandLib
    {
        private static Graphics _grMeasure;
        private static Bitmap _bmpTest;
        private bool _shutdownNow;

        private readonly EcoController _ec = new EcoController();

        #region Nested type: CommandLib

        static CommandLib()
        {
            // setting compatable fonts and their sizes
            Font0 = new Font("Tahoma", 7, FontStyle.Regular);
            Font1 = new Font("Tahoma", 7, FontStyle.Bold);
            Font2 = new Font("Tahoma", 20);
            Font3 = new Font("Tahoma", 21);
            Font4 = new Font("Tahoma", 19);
            Font5 = new Font("Tahoma", 12);
            Font24 = new Font("Tahoma", 8, FontStyle.Regular);
            FontDefault = new Font("Tahoma", 9);
            FontGlyphs = new Font("Courier New", 8, FontStyle.Regular);
        }

        #endregion Nested type: CommandLib

        #region Fonts

        private static readonly Font Font0;
        private static readonly Font Font1;
        private static readonly Font Font2;
        private static readonly Font Font3;
        private static readonly Font Font4;
        private static readonly Font Font5;
        private static readonly Font Font24;
        private static readonly Font FontDefault;
        private static readonly Font FontGlyphs;

        #endregion Fonts

        #region ICommandLib Members

        public void ShowArea(int x, int y, int w, int h, int character)
        {
            DrawArea(x, y, w, h, character);
        }

        public void ShowBox(int x, int y, int w, int h, int mode)
        {
            DrawBox(x, y, w, h, mode);
        }

        public void ShowButton(int x, int y, int w, int h, string image, string text, int font)
        {
            DrawArea(x, y, w, h, 0);
            DrawBitmap(x, y, false, image);
            // The text is centered vertically against the bitmap height. It starts one pixel past
            // the bitmap plus a 3-pixel pad, and is clipped at the button's right edge x + w.
            int yVal = (BitmapInfo.GetBitmapInfo(image).Height - GetFontHeight(font))/2 + y;
            int xVal = BitmapInfo.GetBitmapInfo(image).Width + 1 + x;
            // Only an image named "enter", in any letter case, gets a filled strip behind the
            // label and inverted text. The strip is as wide as the text plus 6 pixels.
            if (image.ToLower().Equals("enter"))
            {
                DrawArea(xVal, y, MeasureText(text, font).Width + 6, BitmapInfo.GetBitmapInfo(image).Height, 255);
                DrawTextWithWidthInverted(xVal + 3, yVal, (x + w) - (xVal+3), text, font);                
            }
            else
            {
                DrawTextWithWidth(xVal + 3, yVal, (x + w) - (xVal+3), text, font);
            }
           
        }

        public void ShowLabel(int x, int y, string text, int font, bool invert)
        {
            // Leading spaces are turned into an x offset of one "X" width each, because
            // DrawSomeText would otherwise measure and draw them differently. The text is still
            // passed with its spaces. The inverted area spans the full text length.
            int spaceCount = text.Length - text.TrimStart().Length;
            DrawText(x + (spaceCount*GetFontWidth(font)), y, text, font);
            if (invert) InvertText(x, y, text.Length, font);
        }


        public void ShowPanel(int x, int y, int w, int h, bool shadow, bool border, bool invert)
        {
            DrawArea(x, y, w, h, invert ? 255 : 0);
            if (border)
                DrawBox(x, y, w, h, 0);
            if (shadow)
            {
                // The shadow is drawn along the bottom and right edges, offset by 3 pixels.
                DrawLineHorizontal(x + 3, y + h, w - 3);
                DrawLineVertical(w + x, y + 3, h - 2);
            }
        }

        /// <summary>
        /// The weight bar is hidden first, then the display is cleared. Only the clear reply is
        /// returned.
        /// </summary>
        public String ClearScreen()
        {
            _ec.Command("DT;DW;O");
            return _ec.Command("DT;C");
        }
        
        public String ClearText(Int32 x, Int32 y, Int32 length, Int32 font)
        {
            // Uses the font height minus one, so the row below the text is left untouched.
            int fontHeight = GetFontHeight(font) - 1;
            return DrawArea(x, y, length, fontHeight, 0);
        }

        public String DrawArea(Int32 x, Int32 y, Int32 w, Int32 h, Int32 character)
        {
            // A width or height of zero or less sends nothing and returns an empty string.
            if ((w < 1) || (h<1)) return "";
            
            // The area is clipped to end at column 319. With x 300 and w 40, w becomes 19. This is
            // one column less than DrawSomeText allows.
            if (x + w < 320)
            {
            }
            else
            {
                w = 319 - x;
            }
            String cmd = "DT;AD;" + x + ";" + y + ";" + w + ";" + h + ";" + character;

            return _ec.Command(cmd);
        }
        /// <summary>
        /// Only pixels with a brightness of exactly 1.0, meaning pure white, become set bits;
        /// everything else is clear. Each row is packed most significant bit first: with x of 10,
        /// byte 1 gets mask 0x20. Rows are copied at Stride offsets because Stride is padded, for
        /// example 4 bytes for a width of 10.
        /// </summary>
        private Bitmap BitmapTo1Bpp(Bitmap img)
        {
            int w = img.Width;
            int h = img.Height;
            var bmp = new Bitmap(w, h, PixelFormat.Format1bppIndexed);
            BitmapData data = bmp.LockBits(new Rectangle(0, 0, w, h), ImageLockMode.ReadWrite, PixelFormat.Format1bppIndexed);
            for (int y = 0; y < h; y++)
            {
                var scanLine = new byte[(w + 7)/8];
                for (int x = 0; x < w; x++)
                {
                    Color c = img.GetPixel(x, y);
                    if (c.GetBrightness() >= 1.0) scanLine[x/8] |= (byte) (0x80 >> (x%8));
                }

                // The pointer is cast through int, which matches the 32-bit target.
                Marshal.Copy(scanLine, 0, (IntPtr) ((int) data.Scan0 + data.Stride*y), scanLine.Length);
            }
            bmp.UnlockBits(data);
            return bmp;
        }

        /// <summary>
        /// Font 6 creates a new Font on every call and never disposes it. Numbers without a match
        /// fall back to Tahoma 9.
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
                default:
                    return FontDefault;
            }
        }

        /// <summary>
        /// The 10x10 bitmap only provides a Graphics context for measuring. It is shared with
        /// DrawSomeText and set up by whichever runs first, with the same grid-fit hint as the
        /// drawing, so the measured size matches the drawn size.
        /// </summary>
        public Size MeasureText(string text, int fontnumber)
        {
            Font used = GetFont(fontnumber);
            if (_bmpTest == null)
            {
                _bmpTest = new Bitmap(10, 10);
                _grMeasure = Graphics.FromImage(_bmpTest);
                _grMeasure.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighSpeed;
                _grMeasure.TextRenderingHint = TextRenderingHint.SingleBitPerPixelGridFit;
            }
            SizeF textSize = _grMeasure.MeasureString(text, used);

            // Both sizes are rounded to the nearest pixel. A width of 12.5 gives 13.
            int width = (int)(textSize.Width+0.5f);
            int height = (int)(textSize.Height+0.5f);
            
            return new Size(width, height);
        }

        public String DrawInvertedText(Int32 x, Int32 y, String text, Int32 fontnumber)
        {
            return DrawSomeText(x, y, text, 0, true, fontnumber);
        }
        public String DrawText(Int32 x, Int32 y, String text, Int32 fontnumber)
        {
            return DrawSomeText(x, y, text, 0, false, fontnumber); 
        }
        public string DrawTextWithWidth(Int32 x, Int32 y, Int32 maxwidth, String text, Int32 fontnumber)
        {
            return DrawSomeText(x, y, text, maxwidth, false, fontnumber);
        }
        public String DrawTextWithWidthInverted(Int32 x, Int32 y, Int32 maxwidth, String text, Int32 fontnumber)
        {
            return DrawSomeText(x, y, text, maxwidth, true, fontnumber);
        }
        
        /// <summary>
        /// The text is rendered on the PC into a bitmap, reduced to 1 bit per pixel, saved to a
        /// temp file per COM port, and sent with BF. The device's own text command is not used, so
        /// any Windows font can be drawn. Two instances on the same port would overwrite each
        /// other's file.
        /// </summary>
        private string DrawSomeText(int x, int y, string text, int maxwidth, bool invert, int fontnumber)
        {
            // Only the empty string is skipped. A null text fails at the IndexOf call below.
            if (text == "") return "";

            // The literal escape sequences for the apostrophe and the double quote are turned back
            // into the characters. No other escapes are handled.
            if (!(text.IndexOf(@"\u00") < 0))
            {
                text = text.Replace(@"\u0027", "'").Replace(@"\u0022", "\"");
            }

            if (_bmpTest == null)
            {
                _bmpTest = new Bitmap(10, 10);
                _grMeasure = Graphics.FromImage(_bmpTest);
                _grMeasure.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighSpeed;
                _grMeasure.TextRenderingHint = TextRenderingHint.SingleBitPerPixelGridFit;
            }

            Font used = GetFont(fontnumber);
            SizeF textSize = _grMeasure.MeasureString(text, used);

            // this adjustment ensures that the text is not chopped off
            if (x + maxwidth > 320)
            {
                maxwidth = 320 - x;
            }

            // This rounds the width and adds one pixel. The height is truncated and reduced by 2,
            // and the text is drawn at y -1, trimming the font's leading. A very small font could
            // give a height of 0 or less, which makes the Bitmap constructor throw.
            int width = (int)(textSize.Width+0.5f)+1;
            int height = (int)(textSize.Height)-2;

            // A maxwidth of 0 means the bitmap is sized to the measured text. Otherwise the given
            // width wins, even when it is narrower than the text, and the text is clipped.
            if (maxwidth == 0) maxwidth = width;
            width = maxwidth;

            using (var transferImage = new Bitmap(width, height))
            {
                Graphics g = Graphics.FromImage(transferImage);
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighSpeed;
                g.TextRenderingHint = TextRenderingHint.SingleBitPerPixelGridFit;

                // Blue and white are used only as dark and light. BitmapTo1Bpp keeps only pixels
                // of full brightness, so white becomes a set bit and blue, whose brightness is
                // 0.5, becomes clear.
                Brush bg = (invert ? Brushes.Blue : Brushes.White);
                Brush fg = (invert ? Brushes.White : Brushes.Blue);


                g.FillRectangle(bg, 0, 0, width, height);
                using (var fmt = new StringFormat())
                {
                    fmt.Alignment = StringAlignment.Near;
                    fmt.LineAlignment = StringAlignment.Near;
                    g.DrawString(text, used, fg, 0, -1, fmt);
                }

                using (Bitmap black = BitmapTo1Bpp(transferImage))
                {
                    black.Save(Program.TempImageDirectory + @"\tmp" + _ec.ComPort + ".bmp", ImageFormat.Bmp);
                }

                String cmd = "DT;BF;" + x + ";" + y + ";" + 0 + @";" + Program.TempImageDirectory + @"\tmp" + _ec.ComPort + ".bmp";

                // A raw write followed by a read is used here instead of Command. The reply
                // therefore skips the disconnect and "EF" checks, and what is returned is the
                // status number from scale_read, not the reply text.
                _ec.Write(cmd);
               
                String result = _ec.Read();
                return result;
            }
        }

        /// <summary>
        /// The width is the length times the width of an "X". This is exact only for fixed-width
        /// fonts such as FontGlyphs.
        /// </summary>
        public String InvertText(Int32 x, Int32 y, Int32 length, Int32 font)
        {
            if (length == 0) return "";
            return InvertArea(x, y, length * GetFontWidth(font), GetFontHeight(font));
        }

        /// <summary>
        /// The area is stored under a fixed name and then shown inverted. Each call overwrites the
        /// previous copy.
        /// </summary>
        public String InvertArea(int x, int y, int w, int h)
        {
            String result;
            String bitmap = BitmapStorefromScreen(x, y, w, h, "gibber");
            result = BitmapDisplay(x, y, true, "gibber");
            return result;
        }

        public String DrawBox(Int32 x, Int32 y, Int32 width, Int32 height, Int32 mode)
        {
            String cmd = "DT;BX;";
            cmd += x + ";";
            cmd += y + ";";
            cmd += width + ";";
            cmd += height + ";";
            cmd += mode + ";";
            return _ec.Command(cmd);
        }

        /// <summary>
        /// Draws the EditBox.
        /// </summary>
        /// <param name="x">The x.</param>
        /// <param name="y">The y.</param>
        /// <param name="len">The length.</param>
        /// <param name="s">The actual text to be in the edit box.</param>
        /// <param name="overwrite">if set to <c>true</c> [overwrite].</param>
        /// <param name="inpmode">The inpmode.</param>
        /// <param name="showframe">if set to <c>true</c> [showframe].</param>
        /// <param name="font">The font.</param>
        /// <param name="timeout">The timeout.</param>
        /// <returns>It will draw it on coordinates</returns>
        public String DrawEditBox(Int32 x, Int32 y, Int32 len, String s, Boolean overwrite, Int32 inpmode,
                                         Boolean showframe, Int32 font, Int32 timeout)
        {
            // A timeout of zero or less sends an empty field, leaving the choice to the device's
            // own default.
            String s_timeout = "";
            if (timeout > 0) s_timeout = timeout.ToString();
                
            String cmd = "DT;ED;";                                  // --- Command
            cmd += x + ";";
            cmd += y + ";";
            cmd += len + ";";
            // The text is placed in the field list unescaped, so a ";" in s shifts every later
            // field. The same is true for the header and choices in DrawSelectBox.
            cmd += s + ";";
            cmd += overwrite ? "1;" : "0;";                         // --- ovr = 1 & 0
            cmd += inpmode + ";";
            cmd += showframe ? "1;" : "0;";
            cmd += font + ";";
            cmd += s_timeout + ";";                                 // --- time out = timeout
            return _ec.Command(cmd);
        }

    
        public String DrawEditBox(Int32 x, Int32 y, Int32 len, String s)
        {
            // these are the default values for this parameters
            return DrawEditBox(x, y, len, s, true, 7, true, 0, 0);
        }

        /// <summary>
        /// Draws the select box.
        /// </summary>
        /// <param name="x">The x.</param>
        /// <param name="y">The y.</param>
        /// <param name="width">The width.</param>
        /// <param name="height">The height.</param>
        /// <param name="showframe">if set to <c>true</c> [showframe].</param>
        /// <param name="font">The font.</param>
        /// <param name="selected">The selected.</param>
        /// <param name="timeout">The timeout.</param>
        /// <param name="header">The header.</param>
        /// <param name="choices">The choices.</param>
        /// <returns>Returns string response from scale, the commands are in other controller in this case in EcoController</returns>
        public String DrawSelectBox(Int32 x, Int32 y, Int32 width, Int32 height, Boolean showframe,
                                          Int32 font, Int32 selected, Int32 timeout, String header, String[] choices)
        {
            String s_timeout = "";
            if (timeout > 0) s_timeout = timeout.ToString();

            String cmd = "DT;SB;" + x + ";";
            cmd += y + ";";
            cmd += width + ";";
            cmd += height + ";";
            cmd += showframe ? "1;" : "0;";                            // --- show frame around select box = 0,1
            cmd += font + ";";
            cmd += selected + ";";                                      // --- set initial select
            cmd += s_timeout + ";";                                     // --- Timeout
            cmd += header + ";";                                        // ---- Specify a text, which is displayed as header of the select box. 
            foreach (string choice in choices)
            {
                cmd += choice + ";";
            }

            return _ec.Command(cmd);
        }


        public String DrawSelectBox(Int32 x,
                                          Int32 y,
                                          Int32 width,
                                          Int32 height,
                                          String header,
                                          String[] choices)
        {
            return DrawSelectBox(x, y, width, height, true, 0, 1, 0, header, choices);
        }

        /// <summary>
        /// The size is estimated from the text: 8 pixels per character of the longest choice, and
        /// 15 pixels per choice. With three choices and a longest one of 10 characters, that gives
        /// 80 by 45. An empty array gives 0 by 0.
        /// </summary>
        public String DrawSelectBox(Int32 x,
                                          Int32 y,
                                          String header,
                                          String[] choices)
        {
            Int32 maxlength = 0;
            Int32 height = choices.Length*15;
            foreach (String opt in choices)
            {
                maxlength = Math.Max(maxlength, opt.Length);
            }
            maxlength *= 8;
            return DrawSelectBox(x, y, maxlength, height, true, 0, 1, 0, header, choices);
        }


        /// <summary>
        /// Draws the line.
        /// </summary>
        /// <param name="x">The x.</param>
        /// <param name="y">The y.</param>
        /// <param name="length">The length.</param>
        /// <param name="horizontal">if set to <c>true</c> [horizontal].</param>
        /// <returns>Returns string response from scale.</returns>
        public String DrawLine(Int32 x, Int32 y, Int32 length, Boolean horizontal)
        {
            String cmd;
            if (horizontal)
            {
                cmd = "DT;LH;" + x + ";" + y + ";" + length;
            }
            else
            {
                cmd = "DT;LV;" + x + ";" + y + ";" + length;
            }
            return _ec.Command(cmd);
        }

        public String DrawLineHorizontal(Int32 x, Int32 y, Int32 length)
        {
            String cmd = "DT;LH;" + x + ";" + y + ";" + length;
            return _ec.Command(cmd);
        }


        public String DrawLineVertical(Int32 x, Int32 y, Int32 length)
        {
            String cmd = "DT;LV;" + x + ";" + y + ";" + length;
            return _ec.Command(cmd);
        }
        /// <summary>
        /// Fills the box.
        /// </summary>
        /// <param name="x">The x.</param>
        /// <param name="y">The y.</param>
        /// <param name="width">The width.</param>
        /// <param name="height">The height.</param>
        /// <param name="darkness">The darkness.</param>
        /// <returns>Returns string response from scale</returns>
        public String FillBox(Int32 x, Int32 y, Int32 width, Int32 height, Int32 darkness)
        {
            // Darkness is clamped to the range 0 to 255. DrawArea passes its value unchecked.
            darkness = Math.Max(0, Math.Min(darkness, 255));
            String cmd = "DT;AD;";
            cmd += x + ";";
            cmd += y + ";";
            cmd += width + ";";
            cmd += height + ";";
            cmd += darkness + ";";
            return _ec.Command(cmd);
        }

        /// <summary>
        /// Copies the area.
        /// </summary>
        /// <param name="x">The x.</param>
        /// <param name="y">The y.</param>
        /// <param name="width">The width.</param>
        /// <param name="height">The height.</param>
        /// <param name="x2">The x2.</param>
        /// <param name="y2">The y2.</param>
        /// <returns>Returns string response from scale.</returns>
        public String CopyArea(Int32 x, Int32 y, Int32 width, Int32 height, Int32 x2, Int32 y2)
        {
            String cmd = "DT;AC;";
            cmd += x + ";";
            cmd += y + ";";
            cmd += width + ";";
            cmd += height + ";";
            cmd += x2 + ";";
            cmd += y2 + ";";
            return _ec.Command(cmd);
        }

        /// <summary>
        /// Draws the invert text.
        /// </summary>
        /// <param name="x">The x.</param>
        /// <param name="y">The y.</param>
        /// <param name="s">The s.</param>
        /// <param name="font">The font.</param>
        /// <returns>Returns string response from scale.</returns>
        public String DrawInvertString(Int32 x, Int32 y, String s, Int32 font)
        {
            // Only the length of s is sent, not its text. This inverts an area that was already
            // drawn.
            String cmd = "DT;TI;";
            cmd += x + ";";
            cmd += y + ";";
            cmd += s.Length + ";";
            cmd += font.ToString();
            return _ec.Command(cmd);
        }

        /// <summary>
        /// Draws the string.
        /// </summary>
        /// <param name="x">The x.</param>
        /// <param name="y">The y.</param>
        /// <param name="s">The s.</param>
        /// <param name="font">The font.</param>
        /// <returns>Returns string response from scale.</returns>
        public String DrawString(Int32 x, Int32 y, String s, Int32 font)
        {
            String cmd = "DT;TW;";
            cmd += x + ";";
            cmd += y + ";";
            cmd += s + ";";
            cmd += font.ToString();
            return _ec.Command(cmd);
        }

        /// <summary>
        /// Draws the string.
        /// </summary>
        /// <param name="x">The x.</param>
        /// <param name="y">The y.</param>
        /// <param name="s">The s.</param>
        /// <returns>Returns string response from scale.</returns>
        public String DrawString(Int32 x, Int32 y, String s)
        {
            return DrawString(x, y, s, 0);
        }

        /// <summary>
        /// Checks if there is a bitmap in name+".bmp" or name+".png" and draws it at coordinates
        /// </summary>
        /// <param name="x">The x.</param>
        /// <param name="y">The y.</param>
        /// <param name="invert">if set to <c>true</c> [invert].</param>
        /// <param name="name">The name.</param>
        /// <returns>Returns string response from scale.</returns>
        public String DrawBitmap(Int32 x, Int32 y, Boolean invert, String name)
        {
            // A blank name returns "0", while a file that is not found returns an empty string.
            // Callers can tell the two cases apart.
            if (name.Trim().Length==0) return "0";
            
            // check for .bmp and .png file extensions
            String file = name + ".bmp";
            if (!System.IO.File.Exists(file))
            {
                file = name + ".png";
            }

            // If png or bmp bitmap exists
            if (System.IO.File.Exists(file))
            {
                // Draw it using BT
                String result = BitmapDisplay(x, y, invert, file);

                // No Errors? Success!
                if (!result.Split(';')[0].Equals("EF")) return result;

                // BT not defined, so create it from the filename
                // Store with the exising bitmap filename
                BitmapStore(file, file);

                // This time it should draw
                result = BitmapDisplay(x, y, invert, file);

                // No Errors? Success!
                if (!result.Split(';')[0].Equals("EF")) return result;

                string realFilename = file;

                // Last resort, draw directly.
                string cmd = "DT;BF;" + x + ";" + y + ";" + (invert ? 1 : 0) + ";" + realFilename;

                return _ec.Command(cmd);
            }
            return string.Empty;
        }

        /// <summary>
        /// Opens the specified comport.
        /// </summary>
        /// <param name="comPort">The comport.</param>
        /// <returns>Returns string response from scale.</returns>
        public String Open(String comPort)
        {
            // The listener is bound to the port name, so a request on "<port>_ShutdownNow" sets
            // the flag that ReadKeyCode checks. It is kept only in a local variable.
            var listener = new EventListener(comPort + "_ShutdownNow", ShutDownRequest);
            String result = _ec.Open(comPort);
            if (result.Length > 0)
            {
                int dummy;
                // Version and serial number are read only after a positive handle. Each reply's
                // first line is split on ";" and field 1 is taken. A reply with no ";" throws
                // IndexOutOfRangeException.
                if (int.TryParse(result, out dummy) && dummy > 0)
                {
                    // Get scale version and serial number
                    string versionData = _ec.Command("SI;V");
                    Data.ScaleFirmwareVersion = _ec.Command("SI;V").Split('\r')[0].Split(';')[1];
                    Data.ScaleSerialNumber = _ec.Command("SI;N").Split('\r')[0].Split(';')[1];
                }
            }
            return result;
        }

        /// <summary>
        /// Request that we exit GUI
        /// </summary>
        /// <param name="socket">The socket request came from</param>
        private void ShutDownRequest(System.Net.Sockets.Socket socket)
        {
            _shutdownNow = true;
        }

        /// <summary>
        /// Closes the connection.
        /// </summary>
        /// <returns>Returns 1</returns>
        public String Close()
        {
            _ec.Close();
            return "1";
        }

        /// <summary>
        /// Bitmaps the delete.
        /// </summary>
        /// <param name="internalName">Name of the internal.</param>
        /// <returns>Returns string response from scale.</returns>
        public String BitmapDelete(String internalName)
        {
            String cmd = "DT;BC;" + internalName;
            return _ec.Command(cmd);
        }

        /// <summary>
        /// Bitmaps the display.
        /// </summary>
        /// <param name="x">The x.</param>
        /// <param name="y">The y.</param>
        /// <param name="invert">if set to <c>true</c> [invert].</param>
        /// <param name="internalName">Name of the internal.</param>
        /// <returns>Returns string response from scale.</returns>
        public String BitmapDisplay(Int32 x, Int32 y, Boolean invert, String internalName)
        {
            String cmd = "DT;BT;" + x + ";" + y + ";" + (invert ? 1 : 0) + ";" + internalName;
            return _ec.Command(cmd);
        }

        /// <summary>
        /// Bitmaps the store.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        /// <param name="internalName">Name of the internal.</param>
        /// <returns>Returns string response from scale.</returns>
        public String BitmapStore(String fileName, String internalName)
        {
            String cmd = "DT;BS;" + fileName + ";" + internalName;
            return _ec.Command(cmd);
        }

        /// <summary>
        /// Bitmaps the storefrom screen.
        /// </summary>
        /// <param name="x">The x.</param>
        /// <param name="y">The y.</param>
        /// <param name="w">The w.</param>
        /// <param name="h">The h.</param>
        /// <param name="name">The name.</param>
        /// <returns>Returns string response from scale.</returns>
        public String BitmapStorefromScreen(Int32 x, Int32 y, Int32 w, Int32 h, String name)
        {
            String cmd = "DT;BR;" + x + ";" + y + ";" + w + ";" + h + ";" + name;
            return _ec.Command(cmd);
        }


        public String CursorSet(Int32 x, Int32 y, Int32 cursorHeight, Int32 font)
        {
            String cmd = "DT;CS;" + x + ";" + y + ";" + cursorHeight + ";" + font;
            return _ec.Command(cmd);
        }

        public String CursorHide()
        {
            return _ec.Command("DT;CH");
        }

        /// <summary>
        /// Gets the width of the font.
        /// </summary>
        /// <param name="fontNumber">The font number.</param>
        /// <returns>Returns the width of font</returns>
        /// <remarks>Measures the character "X" with MeasureText.</remarks>
        public Int32 GetFontWidth(Int32 fontNumber)
        {
            const String width = "X"; 
            return MeasureText(width, fontNumber).Width;
        }

        /// <summary>
        /// Gets the height of the font.
        /// </summary>
        /// <param name="fontNumber">The font number.</param>
        /// <returns>Returns the height of a font</returns>
        /// <remarks>Uses GetFont to get a Font object of the fontNumber.</remarks>
        public Int32 GetFontHeight(Int32 fontNumber)
        {
            Font used = GetFont(fontNumber);
            return used.Height;
        }

        /// <summary>
        /// Reads the key code.
        /// </summary>
        /// <param name="timeout">The timeout.</param>
        /// <returns>Returns the Key code</returns>
        public Int32 ReadKeyCode(Int32 timeout)
        {
            // A timeout of 0 becomes 300, so ReadKeyCode() always returns after a bounded wait. A
            // negative timeout sends an empty value and is passed through unchanged.
            if (timeout == 0) // don't allow to wait forever or the computer will hang
            {
                timeout = 300;
            }
            string result = "DT;KG;" + (timeout > 0 ? timeout.ToString() : "") + ";";
            string ret = _ec.Command(result);

            // The shutdown flag is only checked after a key read returns. A shutdown request
            // therefore takes effect at the next key read, at the latest after its timeout.
            if (_shutdownNow)
            {
                CursorHide();
                ClearScreen();
                DrawText(0, 0, "Scale Session Ended", 2);
                Close();
                throw new ScreenController.ExitException();
            }

            string[] received = ret.Split(';');

            if (received.Length > 1)
            {
                // The key code is the second field of the reply, with the trailing "\r\0" removed.
                // A non-numeric value makes Convert.ToInt32 throw a FormatException.
                var num = Convert.ToInt32(received[1].Replace("\r\0", ""));

                // Key code 81 is counted in a row. Any other code, or any reply without a second
                // field, resets the run only when a code is read. Seven consecutive 81s end the
                // session just as a shutdown request does.
                if (num == 81)
                {
                    _gotQ++;
                }
                else
                {
                    _gotQ = 0;
                }

                if (_gotQ >= 7)
                {
                    CursorHide();
                    ClearScreen();
                    DrawText(0, 0, "Scale Session Ended", 2);
                    Close();
                    throw new ScreenController.ExitException();
                }


                return num;
            }
            return 0;
        }

        /// <summary>
        /// This counts consecutive key codes of 81 across calls. It lives per instance and is never
        /// reset by Open or Close.
        /// </summary>
        private int _gotQ = 0;

        /// <summary>
        /// Reads the key code.
        /// </summary>
        /// <returns>Returns the Key code</returns>
        public Int32 ReadKeyCode()
        {
            return ReadKeyCode(0);
        }

        /// <summary>
        /// Begins the command buffer mode. (FB;)
        /// </summary>
        /// <returns>Returns string response from scale.</returns>
        public String BeginCommandBufferMode()
        {
            return _ec.Command("DT;FB");
        }

        /// <summary>
        /// Ends the command buffer mode. (FE;)
        /// </summary>
        /// <returns>Returns string response from scale.</returns>
        public String EndCommandBufferMode()
        {
            return _ec.Command("DT;FE");
        }

        public string FlushCommandBuffer()
        {
            return _ec.Command("DT;FN");
        }

        /// <summary>
        /// Removes the weight bar.
        /// </summary>
        /// <returns>Returns string response from scale.</returns>
        public String WeightBarHide()
        {
            return _ec.Command("DT;DW;O");
        }

        /// <summary>
        /// Shows the weight bar.
        /// </summary>
        /// <param name="top">The top.</param>
        /// <param name="border">if set to <c>true</c> [border].</param>
        /// <returns>Returns string response from scale.</returns>
        public String WeightBarShow(Int32 top, Boolean border)
        {
            String cmd = "DT;DW;A;" + top + ";" + (border ? "1" : "0");
            return _ec.Command(cmd);
        }

        /// <summary>
        /// Shows the toner bar.
        /// </summary>
        /// <param name="offset">The offset.</param>
        /// <param name="sensitivity">The sensitivity.</param>
        /// <param name="left">The left.</param>
        /// <param name="top">The top.</param>
        /// <param name="width">The width.</param>
        /// <param name="lowerLimit">The lower limit.</param>
        /// <param name="target">The target.</param>
        /// <param name="upperLimit">The upper limit.</param>
        /// <param name="log">if set to <c>true</c> [log].</param>
        /// <returns>Returns string response from scale.</returns>
        public String TonerBarShow(Double offset, Double sensitivity, Int32 left, Int32 top, Int32 width,
                                         Double lowerLimit, Double target, Double upperLimit, Boolean log)
        {
            // The doubles are formatted with the invariant culture, so the device always receives
            // a dot as the decimal separator.
            String cmd = "DG;W;" +
                            offset.ToString(System.Globalization.CultureInfo.InvariantCulture) + ";" +
                            sensitivity.ToString(System.Globalization.CultureInfo.InvariantCulture) + ";" +
                            left + ";" +
                            top + ";" +
                            width + ";" +
                            lowerLimit.ToString(System.Globalization.CultureInfo.InvariantCulture) + ";" +
                            target.ToString(System.Globalization.CultureInfo.InvariantCulture) + ";" +
                            upperLimit.ToString(System.Globalization.CultureInfo.InvariantCulture) + ";" +
                            (log ? "1" : "0");
            return _ec.Command(cmd);
        }

        public String TonerBarHide()
        {
            return _ec.Command("DG;O");
        }

        public Double ReadStableWeight(Int32 seconds)
        {
            // With seconds of 5 the command is "W;S;5". With -1 it is only "W;", and any parsed
            // weight is accepted whether or not it is marked stable.
            String cmd = @"W;" + (seconds > -1 ? @"S;" + seconds : "");
            String ret;
            while (true)
            {
                ret = _ec.Command(cmd);
                string[] response = ret.Split(';');
                Double weight;

                // Only a four-field reply starting with "W" is read. The second field "S" marks
                // the weight as stable, and the third field holds the value, parsed with the
                // invariant culture's number format.
                if (response.Length == 4 && response[0] == "W")
                {
                    if (double.TryParse(response[2],
                            System.Globalization.NumberStyles.Float | System.Globalization.NumberStyles.AllowThousands,
                            System.Globalization.CultureInfo.InvariantCulture, out weight))
                    {
                        if (seconds == -1 || response[1] == "S")
                            return weight;
                    }
                }
                else if (response.Length == 2 && response[0] == "ED")
                {
                    throw new ScreenController.ScalePanDisconnectedException();
                }
            }
        }

        public Double ReadStableWeight()
        {
            return ReadStableWeight(5);
        }

        public Double ReadWeight()
        {
            return ReadStableWeight(-1);
        }

        public Double ReadTare()
        {
            // Only a reply starting with "TP" is parsed, and any other reply gives 0. Double.Parse
            // throws if field 1 is not a number in the invariant culture.
            string ret = _ec.Command(@"TP;R");

            string[] response = ret.Split(';');

            if (response[0] == "TP")
            {
                return Double.Parse(response[1], System.Globalization.CultureInfo.InvariantCulture);
            }

            return 0;
        }

        public String AbsoluteTare() 
        {
            var ret = _ec.Command("T;S");
            return ret;
        }

        public String PresetWeight(double val)
        {
            String cmd = "TP;W;" + val.ToString(System.Globalization.CultureInfo.InvariantCulture);
            var ret = _ec.Command(cmd);
            return ret;
        }

        #endregion ICommandLib Members
    }

    /// <summary>
    /// As Smart Scale commands are writen to, and responses are read back-
    /// this class is important to understand because it typically is what you
    /// will use to contact Smart Scale.
    /// </summary>
    public class EcoController
    {
        /// <remarks> Comm port property, default comm port is COM1</remarks>
        private string _comPort = "COM1";

        // this handle is the internal int for the port
        private int _handle;

        #region Comm port parameters

        /// <summary>
        /// Gets or sets the com port.
        /// </summary>
        /// <value>Comm port name.</value>
        public string ComPort
        {
            get { return _comPort; }
            set { _comPort = value; }
        }

        #endregion

        #region Eco functions

        /// <summary>
        /// Open Connection to Smart Scale
        /// </summary>
        /// <param name="comport">The comport.</param>
        /// <returns>Handle to Port if successful else 0.</returns>
        public String Open(String comport)
        {
            _comPort = comport;
            // The mode string is given to scale_open as is, and sets 38400 baud.
            const string modus = "/B 38400";
            String port = _comPort;
            int result = NativeMethods.scale_open(port, modus);
            // A positive result is the handle. Zero or a negative code is shown in a message box,
            // which blocks the calling thread, and "0" is returned. The previous handle is kept.
            if (result > 0)
            {
                _handle = result;
                return _handle.ToString();
            }

            string LMessage = GetErrorMessageFromErrorCode(result);
            LMessage += "Port to open is: " + _comPort + ".";
            System.Windows.Forms.MessageBox.Show(LMessage);
            return "0";
        }

        /// <summary>
        /// Close Connection to Smart Scale.
        /// </summary>
        public void Close()
        {
            NativeMethods.scale_close(_handle);
        }

        /// <summary>
        /// Write to Smart Scale.
        /// </summary>
        /// <param name="cmd">Command text.</param>
        /// <returns>Results in a String.</returns>
        /// <remarks>This is used as a raw write. It does not parse the output.
        /// It is simply the most common use of scale_write which sends data,
        /// and it cannot read data, as it either will return nothing, or too
        /// much to parse later.</remarks>
        public String Write(String cmd)
        {
            // The length passed is the count of UTF-16 characters, which equals the ANSI byte
            // count only for single-byte text.
            return NativeMethods.scale_write(_handle, cmd, cmd.Length).ToString();
        }

        /// <summary>
        /// Read from Smart Scale.
        /// </summary>
        /// <returns>Scale results.</returns>
        public String Read()
        {
            var inbuf = new StringBuilder(256);
            uint maxdata = 256;
            // Returns the native status code. The text read into inbuf is dropped.
            return NativeMethods.scale_read(_handle, inbuf, maxdata).ToString();
        }

        /// <summary>
        /// Sends a command to the Smart Scale.
        /// </summary>
        /// <param name="cmd">Command text.</param>
        /// <returns>Any data the Scale responded with</returns>
        public String Command(String cmd)
        {
            String returnString = String.Empty;

            uint sLength = 0;
            var outp = new StringBuilder();

            // The length is taken from the managed string, in characters, and is passed alongside
            // the ANSI-marshalled buffer.
            uint cLength = (uint)cmd.Length;

            var inbuf = new StringBuilder(256);

            outp.Append(cmd);

            try
            {
                // The reply is capped at 256 characters by the buffer. If the native call throws,
                // the reply stays empty and the disconnect path below closes the port and throws.
                int result = NativeMethods.scale_command(_handle, outp, cLength, inbuf, 256, ref sLength);
                returnString = inbuf.ToString();
            }
            catch (Exception e)
            {
                System.Console.WriteLine(e.Message);
            }

            // The order of these checks matters. An empty reply or one starting with "ED" always
            // closes the port and throws. "EF;U;DT;4" is then treated as a disconnect.
            // "EF;U;DT;13" is handed back to the caller. Any other "EF" reply closes the port and
            // throws as well.
            if (returnString.IndexOf("ED") == 0 || returnString.Length == 0)
            {
                // Disconnected
                NativeMethods.scale_close(_handle);
                throw new Exception("Scale Disconnected");
            }

            // The prefix test also matches longer codes that start with "EF;U;DT;4", such as
            // "...;40".
            if (returnString.IndexOf("EF;U;DT;4") == 0)
            {
                // Disconnected
                NativeMethods.scale_close(_handle);
                throw new Exception("Scale Disconnected");
            }

            // This is the only error reply that reaches callers. DrawBitmap checks for "EF" in the
            // first field to decide whether to store the bitmap and retry.
            if (returnString.IndexOf("EF;U;DT;13") == 0)
            {
                return returnString;
            }

            if (returnString.IndexOf("EF") == 0 || returnString.Length == 0)
            {
                // Disconnected
                NativeMethods.scale_close(_handle);
                throw new Exception("Scale Disconnected");
            }

            return returnString;
        }
        #endregion

        #region Error Checking
        /// <summary>
        /// Gets the error message from error code.
        /// </summary>
        /// <param name="errorCode">The error code.</param>
        /// <returns>Returns the corresponding error message</returns>
        /// <remarks>Used in the open function to tell devolpers what some possible error are.</remarks>
        private String GetErrorMessageFromErrorCode(int errorCode)
        {
            // The codes from scale_open are mapped to readable text. Codes that are not listed
            // fall back to a message with the raw number.
            switch (errorCode)
            {
                case -1:
                    return "WR-> Write string is longer than internal buffers.";
                case -2:
                    return "WR-> Cannot connect server. This can happen, if you assume that the Server is started, but this is not true.";
                case -3:
                    return
                        "WR-> Cannot initiate DDE interface This error may perhaps happen, if the Windows system is not complete installed or corrupt.";
                case -4:
                    return "WR-> Begins not 'COM'";
                case -5:
                    return "WR-> Cannot receive Open status from server Internal error, please report to IXTERA";
                case -6:
                    return
                        "WR-> Cannot connect to scale The server is working, but the scale on the announced COM-port is not accessible. The retry mechanism implies, that this error will be received after about 30 to 45 secs.";
                case -7:
                    return "WR-> Read time out on COM-Port.";
                case -8:
                    return "WR-> Read time out on COM-Port";
                case -9:
                    return "WR-> Internal error communication module: may happen, if scale_command() is called before scale_open()";
                case -10:
                    return
                        "WR-> Internal error communication Client -> Server the connection channel is not opened, but a receive is initiated.";
                case -11:
                    return
                        "WR-> Internal error communication Client -> Server may happen, if the server process is stopped, although a connection from a client process is open you can try, to force a scale_close() call, so the assumed connection will be closed and a newly call of scale_open() will be successful.";
                case -12:
                    return "WR-> Internal error communication Client -> Server Internal error, please report to IXTERA";
                case -13:
                    return
                        "WR-> Internal error communication Client -> Server The announced receive buffer is smaller than the length of the received data";
                case -14:
                    return "WR-> Internal error communication Client -> Server Internal error, please report to IXTERA.";
                case -15:
                    return "WR-> Open status from server is too short Internal error, please report to IXTERA.";
                case -16:
                    return
                        "WR-> Open status from server signals: Scale is already open the scale interface can be opened only once at a time";
                case -17:
                    return
                        "WR-> Automatic server start was not possible the program SRVCOM.EXE must in the working directory of the calling program or must be accessible with the PATH environment variable.";
                case -18:
                    return "WR-> Automatic server start yet not supported for 16-bit.";
                case -19:
                    return
                        "WR-> Comport can not be opened, not available, or used by another application.";
                case -20:
                    return "WR-> Read timeout in DDE-Interface.";
                case -21:
                    return "WR-> No Success on Write to DDE-Server.";
                case -22:
                    return "WR-> No Success on Loading Server-DLL.";
                case -23:
                    return "WR-> No Success on Loading Server-DLL function calls.";
                case -24:
                    return "WR-> Server-DLL function calls illegal used.";
                case -25:
                    return "WR-> Connection successful, but scale unknown.";
                case -26:
                    return "WR-> Problems on serial Communication.";
                case -27:
                    return "WR-> Com port number too high, at moment COM1 ... COM8 allowed.";
                case -28:
                    return "WR-> Call back function and Window handle not zero.";
                case -29:
                    return "WR-> Call back function and Window handle are zero.";
                case -30:
                    return "WR-> Call back function and Window handle are zero.";
                case -31:
                    return
                        "WR-> Internal error communication Client -> Server Internal error, please report to IXTERA";
                default:
                    return "WR-> Unknown error. Error code # " + errorCode + ".";
            }
        }
        #endregion

        #region These imports are commands in scal_cli.dll file.

        /// <summary>
        /// Skips the per-call security stack walk on every native call. The calls use ANSI
        /// marshalling, so a character with no ANSI mapping throws instead of being replaced.
        /// </summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal class NativeMethods
        {
            // communication
            [DllImport("scal_cli.dll", CharSet = CharSet.Ansi, SetLastError = false, BestFitMapping = false,
                EntryPoint = "scale_open", ThrowOnUnmappableChar = true)]
            [return: MarshalAs(UnmanagedType.I4)]
            internal static extern Int32 scale_open(String comport, String modus);

            [DllImport("scal_cli.dll", CharSet = CharSet.Ansi, SetLastError = false, BestFitMapping = false,
                EntryPoint = "scale_close", ThrowOnUnmappableChar = true)]
            [return: MarshalAs(UnmanagedType.I4)]
            internal static extern Int32 scale_close(Int32 handle);

            [DllImport("scal_cli.dll", CharSet = CharSet.Ansi, SetLastError = false, BestFitMapping = false,
                EntryPoint = "scale_write", ThrowOnUnmappableChar = true)]
            [return: MarshalAs(UnmanagedType.I4)]
            internal static extern Int32 scale_write(Int32 handle, 
                String outdata, 
                Int32 outcount);

            [DllImport("scal_cli.dll", CharSet = CharSet.Ansi, SetLastError = false, BestFitMapping = false,
                EntryPoint = "scale_read", ThrowOnUnmappableChar = true)]
            [return: MarshalAs(UnmanagedType.I4)]
            internal static extern Int32 scale_read(Int32 handle, 
                [MarshalAs(UnmanagedType.LPStr)] StringBuilder indata, 
                UInt32 maxdata);
            
            [DllImport("scal_cli.dll", CharSet = CharSet.Ansi, SetLastError = false, BestFitMapping = false,
                EntryPoint = "scale_command", ThrowOnUnmappableChar = true)]
            [return: MarshalAs(UnmanagedType.I4)]
            internal static extern Int32 scale_command(Int32 handle,
                [MarshalAs(UnmanagedType.LPStr)] StringBuilder outdata,
                UInt32 outcount,
                [MarshalAs(UnmanagedType.LPStr)] StringBuilder indata,
                UInt32 maxdata,
                [MarshalAs(UnmanagedType.U4)] ref UInt32 incount);

            [DllImport("scal_cli.dll", CharSet = CharSet.Ansi, SetLastError = false, BestFitMapping = false,
                EntryPoint = "scale_force_exit", ThrowOnUnmappableChar = true)]
            [return: MarshalAs(UnmanagedType.I4)]
            internal static extern Int32 scale_force_exit(String comport);
        }

        #endregion
    }
}
