/*
 * Shows a scrollable list of selectable items mixed with region rows that act as headings, and
 * runs its own keyboard loop while it has focus. Items and isRegion are parallel lists filled by
 * the Add methods, and ExitMaps ties a digit exit key to a row. Render first moves the selection
 * onto a non-region row, then reads keys, moving the selection with UP and DOWN and redrawing
 * through ShowListItems until an exit key arrives or focus is lost. ShowListItems scrolls RowTop
 * to keep the selection visible, places rows with GetTop and GetBottom, and highlights by
 * inverting text, using prevItem to undo the last highlight. A digit exit key finally selects its
 * mapped or numbered row.
 */
using JalteNo;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace JalteNo.Controls
{
    /// <summary>
    /// zrobilem modyfikacje aby bylo mozliwe zeby na starcie bylo zaznaczone inne region niz pierwszy
    /// </summary>
    public class TCustomSelectBox : TDataEntryBase
    {
        public delegate void SelectionChanged(object sender, EventArgs e);

        private class Select_Items
        {
            public string Text = "";
            public bool IsRegion = false;
            public string Display = "";
        }

        /// <summary>
        /// Links the digit value of an exit key to the row index that AddwithExit gave it, so a
        /// digit press can select that row and the selected row can report its digit.
        /// </summary>
        private class Exit_Map
        {
            public int exit = -1;
            public int row = 0;
            public Exit_Map(int exitkey, int rownum)
            {
                exit = exitkey;
                row = rownum;
            }
        }


        /// <summary>
        /// Backing store for the public properties; the defaults here are the values a new box
        /// starts with.
        /// </summary>
        private class Property
        {
            public string Header = "";
            public int SelectedItem = 0;
            public int Font = 0;
            public bool Frame = false;
            public bool NumerotateItems = false;
            public int TimeOut = 0;
            // for region 
            public int RegionFont = 0;
            public int RowSpacing = 1;
            public bool ShowSelected = true;
            public bool AutoClear = false;
            public int Indent = 0;
            public int RowTop = 0;
            public int RowBottom = 8;
            public int RowsToShow = 9;
        }
        private System.Collections.ArrayList items;
        protected System.Collections.ArrayList isRegion;
        /// <summary>
        /// Row highlighted at the last draw; ShowListItems inverts it again to remove its
        /// highlight, and UP or DOWN falls back to it when they run past either end of the list.
        /// </summary>
        private int prevItem;
        private List<TCustomSelectBox.Select_Items> sitems = new List<TCustomSelectBox.Select_Items>();
        private List<TCustomSelectBox.Exit_Map> ExitMaps = new List<TCustomSelectBox.Exit_Map>();
        /// <summary>
        /// Set when a key changes the selection, so the next pass of the Render loop redraws;
        /// ShowListItems clears it.
        /// </summary>
        private bool refreshing = false;
        /// <summary>
        /// Width of a padded item in characters, recomputed on each draw from Width, Indent and the
        /// font width.
        /// </summary>
        private int maxTextLen = 0;
        private TCustomSelectBox.Property property = new TCustomSelectBox.Property();

        public event TCustomSelectBox.SelectionChanged OnSelectionChanged;

        public TCustomSelectBox()
        {
            this.Init();
        }
        public TCustomSelectBox(string id)
            : base(id)
        {
            this.Init();
        }
        /// <summary>
        /// Coordinates are given relative to tcb; when tcb is passed its Left and Top are added,
        /// and it must be a TPanel because the box adds itself to that panel's Components.
        /// </summary>
        public TCustomSelectBox(TControlBase tcb, string id, int x, int y, int w, int h, bool frame, string header, int font = 24)
        {
            this.ID = id;
            this.Left = x;
            this.Top = y;
            this.Width = w;
            this.Height = h;
            this.Frame = frame;
            this.Header = header;
            this.Font = font;
            if (tcb != null)
            {
                this.Left += tcb.Left;
                this.Top += tcb.Top;
                ((TPanel)tcb).Components.Add(this);
            }
            this.Init();
        }
        private void Init()
        {
            this.items = new System.Collections.ArrayList();
            this.isRegion = new System.Collections.ArrayList();
            // Add, AddRegion and AddwithExit already pass the text through Trx, so drawing does
            // not translate it again unless NeedsTranslate is set later.
            this.NeedsTranslate = false;
        }
        public void RaiseSelectionChanged()
        {
            // The event is raised with a null sender and null arguments, so handlers must read
            // SelectedItem from the box itself.
            if (this.OnSelectionChanged != null)
                this.OnSelectionChanged(null, null);

        }

        /// <summary>
        /// Returns the row for a digit value: a row from ExitMaps takes priority, otherwise the
        /// index-th non-region row counting from 1. Example: with rows [region, A, B] and index 2,
        /// the loop counts A and B and stops at row 3, returning 2. Index must not exceed the
        /// number of non-region rows.
        /// </summary>
        private int TranslateIndex(int index)
        {
            foreach (TCustomSelectBox.Exit_Map exitMap in this.ExitMaps)
            {
                if (exitMap.exit == index)
                    return exitMap.row;
            }
            int count = 0;
            int row;
            for (row = 0; count < index; ++row)
            {
                if (!(bool)this.isRegion[row])
                    ++count;
            }
            return row - 1;
        }
        /// <summary>
        /// Reverse lookup of ExitMaps; a row with no exit key gives 0, which Render turns into the
        /// character code of '0'.
        /// </summary>
        private int TranslateExit(int index)
        {
            foreach (TCustomSelectBox.Exit_Map exitMap in this.ExitMaps)
            {
                if (exitMap.row == index)
                    return exitMap.exit;
            }
            return 0;
        }

        /// <summary>
        /// Text longer than maxlen is returned unchanged; shorter text is filled with spaces so a
        /// redraw covers what a longer text left there.
        /// </summary>
        private string PadText(string text, int maxlen)
        {
            if (maxlen - text.Length > 0)
                text += new string(' ', maxlen - text.Length);
            return text;
        }
        private void ShowListItems()
        {
            bool scrolled = false;
            int top = this.Top;
            int regionsAbove = 0;
            string str = "";
            int oldRowTop = this.RowTop;
            // Scroll up so the selection is the first visible row if it lies above the window.
            if (this.SelectedItem < this.RowTop)
            {
                this.RowTop = this.SelectedItem;
            }
            // Then scroll down one row at a time until the selected row's bottom fits within
            // Height, stopping at the last row.
            while (this.GetBottom(this.SelectedItem) > this.Height && this.RowTop < this.Items.Count - 1)
            {
                ++this.RowTop;
            }
            if (oldRowTop != this.RowTop)
            {
                scrolled = true;
                // A scroll shifts every row, so the whole area is cleared before drawing.
                CommandLib.DrawArea(this.Left, this.Top, this.Width, this.Height, 0);
            }
            // RowsToShow becomes the number of rows from RowTop whose bottom fits within Height;
            // if not even the first fits it keeps its old value.
            for (int row = this.RowTop; row <= this.Items.Count - 1; ++row)
            {
                int bottom = this.GetBottom(row);
                if (bottom <= this.Height)
                    this.RowsToShow = row - this.RowTop + 1;
                else
                    break;
            }
            this.RowBottom = this.RowTop + this.RowsToShow - 1;
            // Example: Width 120, Indent 0 and a font 6 pixels wide give 20 characters per item.
            this.maxTextLen = (this.Width - this.Indent) / CommandLib.GetFontWidth(this.Font);
            // Rows are only drawn after a scroll or with AutoClear; otherwise just the highlight
            // below changes.
            if (scrolled || this.AutoClear)
            {
                for (int index = 0; index < this.RowTop; ++index)
                {
                    if ((bool)this.isRegion[index])
                        ++regionsAbove;
                }
                for (int index = this.RowTop; index <= this.RowBottom; ++index)
                {
                    str = this.Items[index].ToString();
                    if (this.NeedsTranslate)
                        str = this.Translate(str);
                    // Numbers count only non-region rows. regionsAbove counts regions above the row,
                    // including those above RowTop.
                    if (this.NumerotateItems)
                    {
                        // Example: rows [region, A, B] from RowTop 0: the region raises
                        // regionsAbove to 1, so A is shown as "1> A" and B as "2> B".
                        if (!(bool)this.isRegion[index])
                            str = (index + 1 - regionsAbove).ToString() + "> " + str;
                        else
                            ++regionsAbove;
                    }
                    if (this.refreshing && !this.AutoClear && (index != this.SelectedItem && index != this.prevItem && oldRowTop == this.RowTop)){}
                    else if ((bool)this.isRegion[index])
                        CommandLib.DrawText(this.Left, top + this.GetTop(index), str.ToUpper(), this.RegionFont);
                    else
                        CommandLib.DrawText(this.Left + this.Indent, top + this.GetTop(index), this.PadText(str, this.maxTextLen), this.Font);
                }
            }
            if (this.ShowSelected && this.SelectedItem < this.Items.Count)
            {
                // Inverting the previous row again undoes its highlight, because inversion
                // toggles. This is skipped after AutoClear or a scroll, since the area was cleared
                // and redrawn unhighlighted.
                if (this.prevItem != this.SelectedItem && this.prevItem < this.Items.Count && (this.prevItem >= 0 && !(bool)this.isRegion[this.prevItem]) && !this.AutoClear && !scrolled){
                    CommandLib.InvertText(this.Left + this.Indent, top + this.GetTop(this.prevItem), this.maxTextLen, this.Font);
                }
                CommandLib.InvertText(this.Left + this.Indent, top + this.GetTop(this.SelectedItem), this.maxTextLen, this.Font);
            }
            // AutoClear is one-shot: it is reset here after one full redraw.
            this.refreshing = false;
            this.prevItem = this.SelectedItem;
            this.AutoClear = false;
        }

        /// <summary>
        /// will return upper left corner for item by index
        /// </summary>
        /// <param name="index">index of the item</param>
        /// <returns>pixels offset from Top</returns>
        private int GetTop(int index)
        {
            // Region rows get this padding above and below them.
            int regionPadding = 4;
            // Offsets are measured from RowTop, so rows above RowTop all get the offset of the
            // first visible row. Example: font height 8, region font height 16, RowSpacing 1, rows
            // [region, A]: GetTop(0) is 1 + 4 = 5 and GetTop(1) is 1 + 16 + 1 + 8 = 26.
            if (this.Items.Count == 0)
                return index;
            int offset = this.RowSpacing;
            int fontHeight = CommandLib.GetFontHeight(this.Font);
            int regionFontHeight = CommandLib.GetFontHeight(this.RegionFont);
            int rowTop = this.RowTop;
            while (rowTop < index)
            {
                if ((bool)this.isRegion[rowTop])
                {
                    offset += regionFontHeight + this.RowSpacing + 2 * regionPadding;
                }
                else
                {
                    offset += fontHeight + this.RowSpacing;
                }
                ++rowTop;
            }
            if ((bool)this.isRegion[index])
            {
                offset += regionPadding;
            }
            return offset;
        }
        /// <summary>
        /// Pixel offset of the row's lower edge from Top. Continuing the GetTop example,
        /// GetBottom(0) is 5 + 16 + 4 = 25, leaving one pixel of RowSpacing before row 1 starts at
        /// 26.
        /// </summary>
        private int GetBottom(int index)
        {
            if (this.Items.Count == 0)
                return index;
            int fontHeight = CommandLib.GetFontHeight(this.Font);
            int regionFontHeight = CommandLib.GetFontHeight(this.RegionFont);
            int regionPadding = 4;
            int bottom = this.GetTop(index);
            if ((bool)this.isRegion[index])
            {
                bottom += regionFontHeight + regionPadding;
            }
            else
            {
                bottom += fontHeight;
            }
            return bottom;
        }

        /// <summary>
        /// Same scrolling rule as the start of ShowListItems, without drawing anything.
        /// </summary>
        private void NewRowTop()
        {
            if (this.SelectedItem < this.RowTop)
                this.RowTop = this.SelectedItem;
            
            while (this.GetBottom(this.SelectedItem) > this.Height && this.RowTop < this.Items.Count - 1)
                ++this.RowTop;
        }

        public override int Render()
        {
            // Returns 1 at once when the box cannot take input.
            if (!this.HasFocus || this.Hidden)
                return 1;
            base.Render();

            int key = 0;

            if (this.AutoClear){
                CommandLib.DrawArea(this.Left, this.Top, this.Width, this.Height, 0);
            }
            if (this.Items.Count > 0)
            {
                
                // Clamp a selection past the end, for example after RemoveAll or a
                // HandleExternalKey DOWN.
                if (this.SelectedItem >= this.Items.Count)
                    this.SelectedItem = this.Items.Count - 1;

                //Select the next field if the item is a region.
                if ((bool)this.isRegion[this.SelectedItem]){
                    // Search forward for a non-region row; if the search ran off the end or the
                    // last row is also a region, search backward instead. If every row is a region
                    // the selection ends on row 0.
                    do{
                        ++this.SelectedItem;
                    }
                    while (this.SelectedItem < this.Items.Count - 1 && (bool)this.isRegion[this.SelectedItem]);

                    if (this.SelectedItem > this.Items.Count - 1 || (bool)this.isRegion[this.SelectedItem]){
                        do{
                            --this.SelectedItem;
                        }
                        while ((bool)this.isRegion[this.SelectedItem] && this.SelectedItem > 0);
                    }
                }
            }
            do
            {
                // The first pass draws only with AutoClear; later passes draw after a key has set
                // refreshing.
                if ((this.refreshing || this.AutoClear) && this.Items.Count > 0){
                    this.ShowListItems();
                }

                if (this.HasFocus){
                    key = CommandLib.ReadKeyCode();
                    if (key == (int)TKEYS.DOWN && this.Items.Count > 0)
                    {
                        // Regions are skipped. At the last row the selection falls back to
                        // prevItem, so moving past the end leaves the row highlighted at the last
                        // draw selected.
                        do
                        {
                            if (this.SelectedItem < this.Items.Count - 1)
                                ++this.SelectedItem;
                            else if (this.SelectedItem == this.Items.Count - 1)
                                this.SelectedItem = this.prevItem;
                        }
                        while ((bool)this.isRegion[this.SelectedItem]);
                    }
                    if (key == (int)TKEYS.UP && this.Items.Count > 0)
                    {
                        // Mirror of DOWN: regions are skipped, and at row 0 the selection falls
                        // back to prevItem.
                        do
                        {
                            if (this.SelectedItem > 0)
                                --this.SelectedItem;
                            else if (this.SelectedItem == 0)
                                this.SelectedItem = this.prevItem;
                        }
                        while ((bool)this.isRegion[this.SelectedItem]);
                    }
                    // Compared with the highlighted row rather than the value before the key, so a
                    // change is reported until the next draw catches up.
                    if (this.prevItem != this.SelectedItem)
                    {
                        this.refreshing = true;
                        this.RaiseSelectionChanged();
                    }
                }
            }while (!this.IsExitKey(key) && this.HasFocus);
            // Digit keys '1' to '9' (character codes 49 to 57); subtracting 48 gives the digit
            // value that TranslateIndex maps to a row.
            if (key >= 49 && key <= 57)
            {
                int previousItem = this.SelectedItem;
                this.SelectedItem = this.TranslateIndex(key - 48);
                if (previousItem != this.SelectedItem && this.Items.Count > 0)
                    this.ShowListItems();
                key = 10;
            }
            // Reports the selected row's exit digit as a character code, or the code of '0' when
            // the row has none.
            this.InternalExitKey = this.TranslateExit(this.SelectedItem) + 48;
            this.Blur();
            return key;
        }

        public void AddRegion(string title)
        {
            this.Items.Add(Translation.Translator.Trx(title));
            this.isRegion.Add(true);
        }
        public void Add(string title)
        {
            this.Items.Add(Translation.Translator.Trx(title));
            this.isRegion.Add(false);
        }
        /// <summary>
        /// Right-aligns the shortcut key's name within the row: columns is the row width in
        /// characters, less 3 for the "n&gt; " prefix when numbering. Example: Width 120 with a
        /// 6-pixel font gives 20 columns; "Save" and "F2" get 14 spaces between them. If the two do
        /// not fit, the shortcut is left off. This text is not translated.
        /// </summary>
        public void Add(string title, TKEYS shortCutKey)
        {
            int columns = this.Width / CommandLib.GetFontWidth(this.Font);
            if (this.NumerotateItems)
                columns -= 3;
            int length = columns - title.Length - shortCutKey.ToString().Length;
            if (length > 0)
            {
                title += new string(' ', length);
                title += shortCutKey.ToString();
            }
            this.Items.Add(title);
            this.isRegion.Add(false);
        }
        public void AddwithExit(string title, int exitkey){
            this.AddwithExit(title, exitkey, true);
        }
        /// <summary>
        /// The text is prefixed with the exit digit, the exit key is registered as its character
        /// code, and the map records the row index it got.
        /// </summary>
        public void AddwithExit(string title, int exitkey, bool translate)
        {
            this.Items.Add(exitkey.ToString() + "> " + (translate ? Translation.Translator.Trx(title) : title));
            this.AddExitKey(exitkey + 48);
            this.ExitMaps.Add(new TCustomSelectBox.Exit_Map(exitkey, this.Items.Count - 1));
            this.isRegion.Add(false);
        }
        /// <summary>
        /// Selection and scroll positions are kept; Render clamps SelectedItem on the next call.
        /// </summary>
        public void RemoveAll()
        {
            this.Items.Clear();
            this.isRegion.Clear();
            this.ExitMaps.Clear();
        }
        /// <summary>
        /// Adds one item per enum name, each translated like other items.
        /// </summary>
        public virtual void LoadEnum(Type enumType)
        {
            string[] names = Enum.GetNames(enumType);
            foreach (object obj in names){
                this.Add(obj.ToString());
            }
        }
        /// <summary>
        /// Registers the digits '1' upward, one per current non-region item. Items added later get
        /// no key, and more than 9 items go past '9'.
        /// </summary>
        public void AddShortCutKeyToItemNumber()
        {
            this.NumerotateItems = true;
            int num = 0;
            for (int index = 0; index < this.Items.Count; ++index)
            {
                if (!(bool)this.isRegion[index])
                    this.AddExitKey(49 + num++);
            }
        }
        /// <summary>
        /// Changes the selection and then runs Render, which clamps an index past the end and moves
        /// off region rows before reading keys.
        /// </summary>
        public void HandleExternalKey(TKEYS key)
        {
            switch (key)
            {
                case TKEYS.UP:
                    if (this.SelectedItem > 1)
                        --this.SelectedItem;
                    this.Render();
                    break;
                case TKEYS.DOWN:
                    if (this.SelectedItem < this.Items.Count)
                        ++this.SelectedItem;
                    this.Render();
                    break;
            }
        }

        #region Properties
        public int RegionFont
        {
            get{
                return this.property.RegionFont;
            }
            set{
                this.property.RegionFont = value;
            }
        }
        public int RowSpacing
        {
            get{
                return this.property.RowSpacing;
            }
            set{
                this.property.RowSpacing = value;
            }
        }
        /// <summary>
        /// Recomputed by ShowListItems on each draw.
        /// </summary>
        public int RowsToShow
        {
            get{
                return this.property.RowsToShow;
            }
            set{
                this.property.RowsToShow = value;
            }
        }
        public int RowTop
        {
            get{
                return this.property.RowTop;
            }
            set{
                this.property.RowTop = value;
            }
        }
        public int RowBottom
        {
            get{
                return this.property.RowBottom;
            }
            set{
                this.property.RowBottom = value;
            }
        }
        public bool ShowSelected
        {
            get{
                return this.property.ShowSelected;
            }
            set{
                this.property.ShowSelected = value;
            }
        }
        public bool AutoClear
        {
            get{
                return this.property.AutoClear;
            }
            set{
                this.property.AutoClear = value;
            }
        }
        public int Indent
        {
            get{
                return this.property.Indent;
            }
            set{
                this.property.Indent = value;
            }
        }

        #endregion
        #region Properties TControlBase
        public string Header
        {
            get
            {
                return this.property.Header;
            }
            set
            {
                this.property.Header = value;
            }
        }
        public int SelectedItem
        {
            get
            {
                return this.property.SelectedItem;
            }
            set
            {
                this.property.SelectedItem = value;
            }
        }
        public int Font
        {
            get
            {
                return this.property.Font;
            }
            set
            {
                this.property.Font = value;
            }
        }
        public bool Frame
        {
            get
            {
                return this.property.Frame;
            }
            set
            {
                this.property.Frame = value;
            }
        }
        public bool NumerotateItems
        {
            get
            {
                return this.property.NumerotateItems;
            }
            set
            {
                this.property.NumerotateItems = value;
            }
        }
        public int TimeOut
        {
            get
            {
                return this.property.TimeOut;
            }
            set
            {
                this.property.TimeOut = value;
            }
        }

        /// <summary>
        /// Joins all rows, regions included, each followed by ";"; with numbering every row gets
        /// "n&gt; ", counting regions too. Example: items A and B numbered give "1&gt; A;2&gt; B;";
        /// an empty list gives "".
        /// </summary>
        public string Text
        {
            get
            {
                string str = "";
                int num = 1;
                foreach (object obj in this.Items)
                {
                    if (this.NumerotateItems)
                        str = str + num.ToString() + "> ";
                    str = str + obj.ToString() + ";";
                    ++num;
                }
                return str;
            }
        }
        #endregion

        /// <summary>
        /// The returned list is live. Code that adds to it directly must also add to isRegion,
        /// because drawing and navigation index both lists with the same row number.
        /// </summary>
        public System.Collections.ArrayList Items
        {
            get{
                return this.items;
            }
        }


    }
}
