/*
 * Implements a keyboard-driven, paged grid drawn through CommandLib. Callers define columns, then
 * add rows: data rows, region rows that act as captioned separators, and rows bound to digit exit
 * keys. Render sizes the rows, draws the current page, and loops reading keys until an exit key
 * arrives or focus is lost. NextValidRow and PrevValidRow compute selection moves that skip region
 * rows, and ShowGridPage repaints either the whole page or only the old and new selected rows. All
 * view and selection state sits in one private Property instance behind wrapper properties, so
 * SelectedRow, PreviouslySelectedRow, PageTop, PageBottom and PageRedraw must stay consistent
 * between calls.
 */
using System;
using System.Collections.Generic;
using JalteNo.Controls;

namespace JalteNo.Controls
{
    public class TDataGrid : TDataEntryBase
    {
        /// <summary>
        /// Backing store for every stateful wrapper property below; its defaults (PageRedraw true,
        /// HasHeader true, DelayLength 5) decide how the first Render behaves.
        /// </summary>
        private Property property = new Property();
        public TDataGrid() {}
        public TDataGrid(string id) : base(id) {}

        /// <summary>
        /// x and y are taken relative to tcb when it is given: its Left/Top are added and the grid
        /// registers itself in the panel's Components, so tcb must be a TPanel or the cast throws.
        /// </summary>
        public TDataGrid(TControlBase tcb,string id, int x, int y, int w, int h, bool frame = false, int font = 24, int headerFont = 0)
        {
            ID = id;
            Left = x; Top = y; Width = w; Height = h; Frame = frame; Font = font; SelectedRow = 0;HeaderFont=headerFont;
            if (tcb != null)
            {
                Left += tcb.Left;
                Top += tcb.Top;
                ((TPanel)tcb).Components.Add(this);
            }
        }

        public delegate void SelectionChanged(object sender, EventArgs e);
        public event SelectionChanged OnSelectionChanged;
        /// <summary>
        /// Invokes handlers with a null sender and null arguments, so subscribers must read
        /// SelectedRow or Value from the grid itself.
        /// </summary>
        public void RaiseSelectionChanged()
        {
            if(OnSelectionChanged != null)
            OnSelectionChanged(null, null);
        }

        #region Grid_Item
        class Grid_Item
        {
            public string Text = "";
            public string Image = "";
        }

        class Grid_Row
        {
            /// <summary>
            /// Set only for region rows, whose Columns list stays empty and which are drawn as a
            /// single caption.
            /// </summary>
            public string regionHeader = null;

            public List<Grid_Item> Columns = new List<Grid_Item>();
            /// <summary>
            /// Replaced by whatever AddRow receives, including null; region rows keep this fresh
            /// object.
            /// </summary>
            public object RowTag = new object();
            /// <summary>
            /// Stores the key code, not the digit: AddRow adds 48, so digit 3 becomes 51; -1 means
            /// no exit key.
            /// </summary>
            public int ExitKey = -1;
            public bool isRegion = false;
        }

        class Grid_Column
        {
            public string Header = "";
            public int Width = 1;
            public Alignment _Alignment = Alignment.Left;
            public bool IsImage = false;
            /// <summary>
            /// Pixel offset used for left alignment and subtracted from the available width for
            /// right alignment; centring ignores it.
            /// </summary>
            public int Indent = 0;

            public Grid_Column(string header)
            {
                Header = Translation.Translator.Trx(header);
            }
            public Grid_Column(string header, int width, int indent, Alignment alignment, bool isimage)
            {
                Header = Translation.Translator.Trx(header);
                Width = width;
                _Alignment = alignment;
                IsImage = isimage;
                Indent = indent;
            }
        }

        /// <summary>
        /// Row items are matched to Columns purely by index, so a row must not carry more items
        /// than there are columns.
        /// </summary>
        private List<Grid_Row> Rows = new List<Grid_Row>();
        private List<Grid_Column> Columns = new List<Grid_Column>();
       
        #endregion

        #region Methods
        /// <summary>
        /// Draws the visible page. Without PageRedraw it only touches the rows at SelectedRow and
        /// PreviouslySelectedRow, inverting each row's band once so the highlight moves between
        /// them.
        /// </summary>
        private void ShowGridPage()
        {
            // When the selection leaves the current page, or a full redraw is pending, the page
            // window is recomputed and forced to a full redraw.
            if (!(PageTop <= SelectedRow && SelectedRow <= PageBottom) || PageRedraw)
            {
                // Pages are aligned to multiples of PageRows: with PageRows 9 and SelectedRow 13,
                // PageTop becomes 9 and PageBottom becomes min(Rows.Count-1, 17).
                PageTop = (SelectedRow / PageRows) * PageRows;
                PageBottom = Math.Max(0, Math.Min(Rows.Count - 1, PageTop + PageRows - 1));
                PageRedraw = true;
                PreviouslySelectedRow = SelectedRow;
            }

            int header = 0;
            if (HasHeader) header = CommandLib.GetFontHeight(HeaderFont) + 2;
            // Clears the body below the header; the right 10 pixels are left for the scroll bar.
            if (PageRedraw) CommandLib.DrawArea(Left, Top + header+1, Width-10, Height - header - 2, 0);

            int x = Left;
            // ShowHeader is cleared after drawing, so the header is painted once; set ShowHeader
            // again to repaint it.
            if (ShowHeader && HasHeader)
            {
                foreach (Grid_Column c in Columns)
                {
                    int indent = 0;
                    string tx1 = StringSplit(c.Header, c.Width - c.Indent, RowSpacing, HeaderFont, 1)[0];
                    // Right alignment ends text Indent pixels before the column edge, e.g. width
                    // 80, indent 4 and text 30 wide gives offset 46.
                    if (c._Alignment == Alignment.Right) indent = c.Width - c.Indent - CommandLib.MeasureText(tx1, HeaderFont).Width;
                    else if (c._Alignment == Alignment.Center) indent = (c.Width - CommandLib.MeasureText(tx1, HeaderFont).Width) / 2;
                    else if (c._Alignment == Alignment.Left) indent = c.Indent;
                    CommandLib.DrawText(x + indent, Top, tx1, HeaderFont);
                    x += c.Width;
                }
                CommandLib.DrawLineHorizontal(Left, Top + header, Width);
                ShowHeader = false;
            }


            // Empty grids stop here, after the header, so the row loop and scroll bar never index
            // Rows.
            if (Rows.Count == 0) return;

            for (int i = PageTop; i <= PageBottom; i++)
            {
                if ((i == SelectedRow) || (i == PreviouslySelectedRow) || (PageRedraw))
                {
                    // Rows are stacked below the header line, with a 2-pixel gap, at RowSpacing
                    // intervals counted from PageTop.
                    int y = Top + header + 2 + (i - PageTop) * RowSpacing;
                    if (!PageRedraw)
                    {
                        CommandLib.InvertArea(Left, y, Width-10, RowSpacing);
                    }
                    else
                    {
                        // Region rows draw their caption at the left edge without clearing or
                        // highlighting their band.
                        if (Rows[i].isRegion)
                        {
                            CommandLib.DrawText(Left,y, Rows[i].regionHeader, Font);
                        }
                        else
                        {
                            int x1 = Left;
                            CommandLib.DrawArea(Left, y, Width-10, RowSpacing, 0);
                            for (int a = 0; a < Rows[i].Columns.Count; a++)
                            {

                                Grid_Column gm = Columns[a];
                                Grid_Item gi = Rows[i].Columns[a];
                                if (gm.IsImage)
                                {

                                    int indent1 = 0;
                                    // Image offsets are clamped at zero so bitmaps wider than the
                                    // column never start left of it.
                                    if (gm._Alignment == Alignment.Right) indent1 = Math.Max(0, gm.Width - gm.Indent - BitmapInfo.GetBitmapInfo(gi.Image).Width);
                                    else if (gm._Alignment == Alignment.Center) indent1 = Math.Max(0, (gm.Width - BitmapInfo.GetBitmapInfo(gi.Image).Width) / 2);
                                    else if (gm._Alignment == Alignment.Left) indent1 = gm.Indent ;
                                    CommandLib.DrawBitmap(x1 + indent1, y, false, gi.Image);

                                }
                                else
                                {
                                    int indent1 = 0;
                                    // Only the first element StringSplit returns for the column's
                                    // usable width is drawn, so cells hold one line.
                                    string text= StringSplit(gi.Text, gm.Width - gm.Indent, RowSpacing, Font, 1)[0];
                                    if (gm._Alignment == Alignment.Right) indent1 = gm.Width - gm.Indent - CommandLib.MeasureText(text, Font).Width;
                                    else if (gm._Alignment == Alignment.Center) indent1 = (gm.Width - CommandLib.MeasureText(text, Font).Width) / 2;
                                    else if (gm._Alignment == Alignment.Left) indent1 = gm.Indent;
                                    CommandLib.DrawText(x1 + indent1, y, text, Font);
                                }
                                x1 += Columns[a].Width;
                            }
                            // Highlight for the selected row is applied after its contents,
                            // because the full redraw cleared the band.
                            if (i == SelectedRow) CommandLib.InvertArea(Left, y, Width-10, RowSpacing);
                        }
                    }
                }


            }



            // Scroll bar appears only when rows outnumber the page. Example with h1 196, 30 rows
            // and page 9..17: thumb starts at t+2+192*9/30 = t+59 and is 193*9/30 = 57 pixels
            // tall.
            if (PageRows < Rows.Count && PageRedraw)
            {
                int t = Top + header+2;
                int h1= Height - header-4;
                int local = t + 2 + (h1-4) * PageTop / (Rows.Count);
                int v = (h1-3) * (PageBottom - PageTop + 1) / Rows.Count;

                CommandLib.DrawBox(Left+Width-8, t, 7, h1, 0);

                
                CommandLib.DrawArea(Left + Width - 7, t+1, 5, h1-2, 0);
                CommandLib.DrawArea(Left + Width - 6, local, 3, v, 255);
                
                
            }
            // Clearing the flag makes later calls take the incremental path until a page change or
            // caller sets it again.
            PageRedraw = false;
        }

        /// <summary>
        /// Returns 1 when hidden. Otherwise it returns the last key code, or 10 after a digit exit
        /// key, whose code is kept in InternalExitKey.
        /// </summary>
        public override int Render()
        {
            if (Hidden) return 1;
            base.Render();

            // Recomputed on each Render so rows added since the last call are measured before
            // PageRows is used.
            AdjustRowSpacing();

            int ch = 0;
            int dly = 0;
            do
            {
                // Repaints only when a key changed the selection or a full redraw is pending; each
                // repaint restarts the idle count.
                if (PreviouslySelectedRow != SelectedRow || PageRedraw)
                {
                    ShowGridPage();
                    dly = 0;

                }

                if (HasFocus)
                {
                    // Recorded before navigation so ShowGridPage can find which row to
                    // un-highlight.
                    ch = CommandLib.ReadKeyCode(200);
                    PreviouslySelectedRow = SelectedRow;
                    if (ch == 168) SelectNext(false);
                    if (ch == 166) SelectPrevious(false);
                    if (ch == 172) SelectPageDown(false);
                    if (ch == 173) SelectPageUp(false);
                    if (ch == 170) SelectHome(false);
                    if (ch == 171) SelectEnd(false);
                    // dly counts key reads since the last repaint; it hits DelayLength once, so
                    // the event fires a single time after the selection settles (five reads by
                    // default).
                    dly++;
                    if(dly==property.DelayLength)
                    RaiseSelectionChanged();
                }
            }

            // Continue while no exit key was pressed.
            while (!IsExitKey(ch) && HasFocus);

            // Codes 49 to 57 come from AddRow's digit mapping; the matching row becomes selected,
            // a later duplicate winning.
            if (ch >= 49 && ch <= 57)
            {
                for (int i = 0; i < Rows.Count; i++)
                {
                    if (Rows[i].ExitKey == ch)
                    {
                        SelectedRow = i;
                    }

                }

                InternalExitKey = ch;
                // Callers see 10 for any digit exit and read the digit's code from
                // InternalExitKey.
                ch = 10;
            }
            Blur();
            return ch;

        }
        #endregion

        #region Properties
        public int SelectedRow { get{return property.SelectedRow;} set {property.SelectedRow =value;}}
        public int PreviouslySelectedRow { get{ return property.PreviouslySelectedRow;} set{ property.PreviouslySelectedRow=value;}}

        /// <summary>
        /// With externalCall true the method calls Render itself to repaint; key handling in Render
        /// passes false because its loop repaints.
        /// </summary>
        public void SelectNext(bool externalCall)
        {
            PreviouslySelectedRow = SelectedRow;
            SelectedRow = NextValidRow(SelectedRow);
            if (externalCall) Render();
        }

        public void SelectPrevious(bool externalCall)
        {
            PreviouslySelectedRow = SelectedRow;
            SelectedRow = PrevValidRow(SelectedRow);
            if (externalCall) Render();

        }

        /// <summary>
        /// Jumps to the first data row after the current page; on the last page NextValidRow
        /// returns PageBottom.
        /// </summary>
        public void SelectPageDown(bool externalCall)
        {
            PreviouslySelectedRow = SelectedRow;
            SelectedRow = NextValidRow(PageBottom);
            if (externalCall) Render();

        }

        /// <summary>
        /// Moves to the row above PageTop, i.e. the last row of the previous page, stepping forward
        /// if that lands on a region row.
        /// </summary>
        public void SelectPageUp(bool externalCall)
        {
            PreviouslySelectedRow = SelectedRow;
            SelectedRow = PrevValidRow(PageTop);
            // The >= 0 test covers an empty grid, where PrevValidRow returns -1.
            if (SelectedRow >= 0 && Rows[SelectedRow].isRegion)
            {
                SelectedRow = NextValidRow(SelectedRow);
            }
            if (externalCall) Render();
        }

        public void SelectHome(bool externalCall)
        {
            PreviouslySelectedRow = SelectedRow;
            SelectedRow = 0;
            // Rows must not be empty here, since Rows[0] is read directly.
            if (Rows[SelectedRow].isRegion)
            {
                SelectedRow = NextValidRow(SelectedRow);
            }
            if (externalCall) Render();
        }

        public void SelectEnd(bool externalCall)
        {
            PreviouslySelectedRow = SelectedRow;
            // Unlike Home, no region check is made, so the last row may be selected even if it is
            // a region.
            SelectedRow = (Rows.Count - 1);
            if (externalCall) Render();

        }

        /// <summary>
        /// Walks forward from startPoint skipping region rows. With rows [region, a, region, b] and
        /// start 1 it returns 3; from the last row it returns startPoint unchanged; an empty grid
        /// gives -1.
        /// </summary>
        private int NextValidRow(int startPoint)
        {
            int intSelectedIndex = startPoint;
            if (Rows.Count > 0)
            {
                do
                {
                    if (intSelectedIndex < Rows.Count - 1)
                    {
                        intSelectedIndex++;
                    }
                    else if (intSelectedIndex == Rows.Count - 1)
                    {
                        // Hitting the end resets to startPoint, which ends the loop and leaves the
                        // selection where it was.
                        intSelectedIndex = startPoint;
                    }
                }
                while (intSelectedIndex != startPoint && Rows[intSelectedIndex].isRegion);
            }
            else
            {
                intSelectedIndex = -1;
            }
            return intSelectedIndex;
        }

        /// <summary>
        /// Walks backward skipping region rows; if none is found above, it falls back to
        /// startPoint, except that a region at row 0 with more rows hands over to NextValidRow(0).
        /// </summary>
        private int PrevValidRow(int startPoint)
        {
            int intSelectedIndex = startPoint;
            if (Rows.Count > 0)
            {
                do
                {
                    if (intSelectedIndex > 0)
                    {
                        intSelectedIndex--;
                    }
                    else if (intSelectedIndex == 0)
                    {
                        if (startPoint == 0 && Rows[0].isRegion && Rows.Count > 1)
                        {
                            return NextValidRow(0);
                        }
                        else
                        {
                            intSelectedIndex = startPoint;
                        }
                    }
                }
                while (Rows[intSelectedIndex].isRegion);
            }
            else
            {
                intSelectedIndex = -1;
            }
            return intSelectedIndex;
        }


        public int Font{get{return property.Font;}
            set{property.Font=value;}}
       
        public int HeaderFont{get{return property.HeaderFont;}
            set{property.HeaderFont=value;}}

        public bool Frame{ get{return property.Frame;} set{ property.Frame=value;}}
        public bool NumerotateItems{get{return property.NumerotateItems;}
            set{property.NumerotateItems=value;}}
        
        public bool HasHeader{get{return property.HasHeader;}
            set{property.HasHeader=value;}}

        public bool ShowHeader{get{return property.ShowHeader;}
            set{property.ShowHeader=value;}}

        private int RowSpacing{get{return property.RowSpacing;}
            set{property.RowSpacing=value;}}

        /// <summary>
        /// Row height is the font height or the tallest bitmap in any image column of a data row,
        /// plus 2. Height 200 with height 20 and a header gives 10 - 1 = 9 rows.
        /// </summary>
        private void AdjustRowSpacing()
        {
            int rowspace = CommandLib.GetFontHeight(Font);

            for (int a = 0; a < Rows.Count; a++)
            {
                for (int b = 0; b < Columns.Count; b++)
                {
                    // Indexes every image column of each data row, so data rows need an item for
                    // each such column.
                    if (Columns[b].IsImage && !Rows[a].isRegion) rowspace = Math.Max(rowspace, BitmapInfo.GetBitmapInfo(Rows[a].Columns[b].Image).Height);
                }
            }

            RowSpacing = rowspace + 2;
            PageRows = Height / RowSpacing - (HasHeader ? 1 : 0);

        }

        public int PageTop{get {return property.PageTop;} set {property.PageTop=value;}}
        private int PageBottom {get{return property.PageBottom;}set { property.PageBottom=value;}}
        private int PageRows { get {return property.PageRows;}set{property.PageRows=value;}}
        public bool PageRedraw { get{return property.PageRedraw; } set{ property.PageRedraw=value;}}

        /// <summary>
        /// Keeps the column definitions; selection and page values are left as they are.
        /// </summary>
        public void RemoveAll()
        {

            Rows.Clear();
        }

        // Add row.
        public void AddRow(int exitkey, object rowTag, params string[] columns)
        {
            Grid_Row g = new Grid_Row();
            for (int i = 0; i < columns.Length; i++)
            {
                Grid_Item g1 = new Grid_Item();
                if (Columns[i].IsImage) g1.Image = columns[i]; else g1.Text = columns[i];
                g.Columns.Add(g1);
            }
            g.RowTag = rowTag;
            // Digits 1 to 9 become key codes 49 to 57 and are registered with the base exit-key
            // list; zero or negative means none.
            if (exitkey > 0)
            {
                g.ExitKey = exitkey + 48;
                AddExitKey(g.ExitKey);
            }

            Rows.Add(g);
        }

        /// <summary>
        /// A single string containing a double space is split into several one-column rows: "Alpha
        /// Beta" adds "Alpha" and "Beta". A literal '|' also splits, and extra spaces yield empty
        /// rows.
        /// </summary>
        public void AddRow(params string[] columns)
        {
            if (columns.Length == 1 && columns[0].IndexOf("  ") > 0)
            {
                string[] sa = columns[0].Replace("  ", "|").Split('|');
                foreach (string s in sa)
                    AddRow(s);
            }
            else
                AddRow(-1, null, columns);
        }
        public void AddRowWithTag(object rowTag, params string[] columns)
        {
            AddRow(-1, rowTag, columns);
        }
        public void AddRowWithExit(int exitkey, params string[] columns)
        {
            AddRow(exitkey, null, columns);
        }

        public void AddRegion(string header)
        {
            Grid_Row g = new Grid_Row();
            g.isRegion = true;
            g.regionHeader = header;
            
            Rows.Add(g);
        }
        public int Rowcount { get { return Rows.Count; } }
        public string ReadCell(int row, int column)
        {
            return Rows[row].Columns[column].Text;
        }

        /// <summary>
        /// Headers are stored after Translator.Trx, so the name must match the translated header;
        /// no match returns "".
        /// </summary>
        public string ReadCell(int row, string column)
        {
            for (int i = 0; i < Columns.Count; i++)
                if (Columns[i].Header == column)
                    return ReadCell(row, i);
            return "";
        }

        /// <summary>
        /// Gives the selected row's tag, or null when the selection is outside Rows; rows added
        /// without a tag also give null.
        /// </summary>
        public object Value
        {
            get
            {
                if (SelectedRow > -1 && SelectedRow < Rowcount)
                    return Rows[SelectedRow].RowTag;
                else
                    return null;
            }
        }

        public bool isCurrentRowRegion
        {
            get
            {
                return Rows[SelectedRow].isRegion;
            }
        }
        // Add column.
        public void AddColumns(params string[] headers)
        {
            // Columns added this way are 1 pixel wide until SetColumnWidths or direct width
            // setting changes them.
            foreach (string header in headers)
                Columns.Add(new Grid_Column(header));

        }

        public void SetColumnWidths(params int[] widths)
        {
            // Extra widths beyond the column count are ignored, and columns beyond the array keep
            // their width.
            int number = Math.Min(widths.Length, Columns.Count);
            for (int i = 0; i < number; i++)
                Columns[i].Width = widths[i];
        }

        public void AddColumn(string header, int width)
        {
            Grid_Column gm = new Grid_Column(header);
            gm.Width = width;
            Columns.Add(gm);
        }

        public void AddColumn(string header, int width, Alignment alignment, bool isimage)
        {
            AddColumn(header, width, 0, alignment, isimage);
        }

        public void AddColumn(string header, int width,int indent, Alignment alignment = Alignment.Left, bool isimage = false)
        {

            Grid_Column gm1 = new Grid_Column(header, width, indent,alignment, isimage);
           
            Columns.Add(gm1);
        }



        /// <summary>
        /// Unlike RemoveAll, also drops columns, so rows added afterwards need new columns first.
        /// </summary>
        public void Reset()
        {
            Columns.Clear();
            Rows.Clear();
        }

        /// <summary>
        /// Left starts at 1, so the default value 0 matches no member; each Grid_Column constructor
        /// sets one explicitly.
        /// </summary>
        public enum Alignment { Left = 1, Center, Right }
        /// <summary>
        /// Values are font identifiers; 24 is the constructor's default Font.
        /// </summary>
        public enum ControlFontStyle { normal = 24, small = 0 }

        #endregion


        /// <summary>
        /// Values of zero or below are ignored, keeping the current delay.
        /// </summary>
        public void SetDelay(int value)
        {
            if (value > 0)
            {
                property.DelayLength = value;
            }
        }


        /// <summary>
        /// Default PageTop and PageBottom of 1 are placeholders; PageRedraw starting true makes the
        /// first ShowGridPage recompute them.
        /// </summary>
        private class Property
        {

            public int SelectedRow = 0;
            public int PreviouslySelectedRow = 0;

            public int Font = 0;
            public int HeaderFont = 0;
            public bool Frame=false;
            public bool NumerotateItems = false;
            public bool HasHeader = true;
            public bool ShowHeader = true;
            public int RowSpacing = 1;
            public int PageTop = 1;
            public int PageBottom = 1;
            public int PageRows = 9;
            public bool PageRedraw = true;
            public int DelayLength = 5;
        }
    }

}
