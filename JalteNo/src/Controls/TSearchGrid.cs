/*
 * A keypad-driven grid of search criteria fields, each either a free-text guided-exploration field
 * or a fixed-choice array selector, shown a page at a time with a scroll slider. AddField and
 * AddFields build the fields and append a matching entry to SearchCriteria, so field i and
 * criteria value i stay paired by index as long as fields are added and removed only through these
 * methods. Render loops: it redraws the page when focus moved, hands input to the focused child
 * through SharedFocus, then on Enter, Tab or F9 commits field text, advances focus or clears both.
 * The criteria object owns which field has focus, and ActiveField mirrors it for paging.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace JalteNo.Controls
{
    internal class TSearchGrid : TDataEntryBase
    {
        /// <summary>
        /// Wraps one child control and dispatches Text and FullReDraw to TGECriteria or
        /// TArraySelector by type; theField must really be of the class that type names, or the
        /// casts throw InvalidCastException.
        /// </summary>
        private class SearchField
        {
            public TDataEntryBase theField = null;
            public FieldType type = FieldType.GuidedExploration;

            public SearchField ()
            {
            }
            public string Text
            {
                get
                {
                    if (type == FieldType.GuidedExploration)
                        return ((TGECriteria)theField).Text;
                    else
                        return ((TArraySelector)theField).Value;
                }
                set
                {
                    // For an array selector the value is written through SetValue and read back
                    // from Value.
                    if (type == FieldType.GuidedExploration)
                        ((TGECriteria)theField).Text = value;
                    else
                        ((TArraySelector)theField).SetValue(value);
                }
            }

            public bool FullReDraw
            {
                get
                {
                    if (type == FieldType.GuidedExploration)
                        return ((TGECriteria)theField).FullReDraw;
                    else
                        return ((TArraySelector)theField).FullReDraw;
                }
                set
                {
                    if (type == FieldType.GuidedExploration)
                        ((TGECriteria)theField).FullReDraw = value;
                    else
                        ((TArraySelector)theField).FullReDraw = value;
                }
            }
            public void ClearValue()
            {
                // Goes through the Text setter, so it works for either child type.
                Text = "";
            }

        }

        //Property class
        class Property
        {
            /// <summary>
            /// ActiveField and PreviousField are indexes into SearchFields; Render compares them to
            /// decide whether the page must be redrawn.
            /// </summary>
            public int ActiveField = 0;
            public int PreviousField = 0;
            public int PageTop = 0;
            public int PageBottom = 0;
            /// <summary>
            /// Only a default; the positioning constructor recomputes it from Height.
            /// </summary>
            public int PageRows = 5;
            public bool PageRedraw = true;
            /// <summary>
            /// Holds the criteria values and the current focus index; AddField appends one entry
            /// here per field.
            /// </summary>
            public Screens.Data.ScaleSession.GenericSearchCriteria SearchCriteria = new Screens.Data.ScaleSession.GenericSearchCriteria();
        }

        private Property property = new Property();

        //methods
        public TSearchGrid()
        {

        }
        /// <summary>
        /// Coordinates are relative to the parent when one is given, and the parent must be a
        /// TPanel, since the grid adds itself to its Components.
        /// </summary>
        public TSearchGrid(TControlBase tcb, string id, int x, int y, int w, int h)
        {
            ID = id;

            Left = x;
            Top = y;
            Width = w;
            Height = h;

            ActiveField = 0;
            // Each row takes 18 pixels and 25 pixels are left out, covering the button strip drawn
            // 22 pixels above the bottom; for example Height 115 gives (115 - 25) / 18 = 5 rows.
            PageRows = (Height - 25) / 18;

            if (tcb != null)
            {
                Left += tcb.Left;
                Top += tcb.Top;
                ((TPanel)tcb).Components.Add(this);
            }
        }

        //events
        public enum FieldType { GuidedExploration = 1, ArraySelector = 2 }
        public delegate List<string[]> GetPossibleValues();
        public GetPossibleValues OnGetPossibleValues;
        /// <summary>
        /// Given to every guided-exploration field as its source of possible values; returns null
        /// when no handler is attached.
        /// </summary>
        public List<string[]> RaiseGetPossibleValues()
        {
            if (OnGetPossibleValues != null) 
                return OnGetPossibleValues();
            return null;
        }
        #region exit keys
        /// <summary>
        /// Passes the key to fields already added; AddField copies the grid's exit keys into fields
        /// added later, so the order of these calls does not matter.
        /// </summary>
        public override void AddExitKey(int keyCode)
        {
            base.AddExitKey(keyCode);

            foreach (SearchField field in SearchFields)
            {
                field.theField.AddExitKey(keyCode);
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// responsible for drawing a single page
        /// </summary>
        private void ShowGridPage()
        {
            // Skips all drawing when the active field is still on the visible page and no redraw
            // was requested.
            if (PageTop <= ActiveField && ActiveField <= PageBottom && !PageRedraw)
            {
                return;
            }

            // Pages start at multiples of PageRows: with 5 rows, ActiveField 7 gives 7 / 5 = 1, so
            // PageTop is 5.
            PageTop = (int)Math.Floor((double)(ActiveField / PageRows)) * PageRows;
            // Clamped to the last field and to zero: with 8 fields and PageTop 5, PageBottom is
            // min(7, 9) = 7; with no fields it is 0.
            PageBottom = Math.Max(0, Math.Min(SearchFields.Count - 1, PageTop + PageRows - 1));
            // Set here so the area clear and the slider below run on every page change, not only
            // when a redraw was requested.
            PageRedraw = true;

            // The F9 and F10 hint buttons are created without a parent, at fixed x positions 180
            // and 250, 22 pixels above the grid's bottom edge.
            int y = Top + Height - 22;
            var btnF9 = new TButton(null, "btnF9", 180, y, 60, 20, "F9", "Clear", 0);
            var btnF10 = new TButton(null, "btnF10", 250, y, 60, 20, "F10", "List", 0);

            btnF9.Render();
            btnF10.Render();

            if (PageRedraw)
            {
                CommandLib.DrawArea(Left, Top + 1, Width - 10, Height - 22, 0);
            }

            // Returns after the background is cleared, so an empty grid shows only the buttons and
            // a blank area.
            if (SearchFields.Count == 0) return; 

            //force all of the fields on this page to redraw
            for (int i = PageTop; i <= PageBottom; i++)
            {
                // Clearing HasFocus and setting FullReDraw makes each child paint itself fully in
                // its unfocused state.
                SearchFields[i].theField.HasFocus = false;
                SearchFields[i].FullReDraw = true;
                // Rows sit 18 pixels apart from the page top, replacing the 22-pixel spacing the
                // fields were given at creation.
                SearchFields[i].theField.Top = Top + 3 + (i - PageTop) * 18;
                SearchFields[i].theField.Render();
            }
            //draw the slider
            if (PageRows < SearchFields.Count && PageRedraw)
            {
                // The slider is drawn only when the fields do not fit on one page.
                int slideY = Top + 2;
                int slideHeight = 18 * PageRows - 3;
                // The thumb offset is proportional to PageTop: with 5 rows the track is 87 pixels,
                // so 8 fields and PageTop 5 give Top + 4 + 83 * 5 / 8 = Top + 55.
                int kn = slideY + 2 + (slideHeight - 4) * PageTop / SearchFields.Count;
                // The thumb length is proportional to the rows shown: the same case gives 84 * 3 /
                // 8 = 31 pixels.
                int dn = (slideHeight - 3) * (PageBottom - PageTop + 1) / SearchFields.Count;

                // Box, track and thumb are drawn in that order, so the thumb lands on top of the
                // cleared track.
                CommandLib.DrawBox(Left + Width - 8, slideY, 7, slideHeight, 0);
                CommandLib.DrawArea(Left + Width - 7, slideY+1, 5, slideHeight - 2, 0);
                CommandLib.DrawArea(Left + Width - 6, kn, 3, dn, 255);
            }
            PageRedraw = false;
        }
        public override int Render()
        {
            // A hidden grid draws nothing and returns 1 without reading keys.
            if (Hidden) return 1;
            base.Render();

            int key = 0;
            do
            {
                // Redraws when focus moved to another field during the last pass or when a caller
                // set PageRedraw, as AddField and RemoveAll do.
                if (PreviousField != ActiveField || PageRedraw)
                {
                    ShowGridPage();
                }

                if (HasFocus)
                {
                    // Recorded before the child takes input, so the next pass can tell whether
                    // focus changed.
                    PreviousField = SearchCriteria.currentFocus;
                    // Blocks until the focused child returns one of its exit keys.
                    key = SharedFocus();

                    if (key == (int)TKEYS.ENTER)
                    {
                        // Enter commits every field's text into the criteria without moving focus.
                        UpdateCriteria();
                    }
                    else if (key == (int)TKEYS.TAB)
                    {
                        UpdateCriteria();
                        // Commits first, then lets the criteria object choose the next focus
                        // index.
                        AdvanceFocus();
                    }
                    else if (key == (int)TKEYS.F9)
                    {
                        // Clears the criteria, then writes the empty values back into each field
                        // whose text differs and re-renders it.
                        ClearCriteria();
                        UpdateCriteriaDisplay(); 
                    }
                    // ActiveField follows the criteria's focus so that ShowGridPage can page to
                    // it.
                    ActiveField = SearchCriteria.currentFocus;
                    
                }
            } while (!IsExitKey(key) && HasFocus);

            // The loop ends on a key the grid itself treats as an exit key, or when SharedFocus
            // drops focus for an empty grid; Tab and F9 alone keep it running unless they are also
            // grid exit keys.
            HasFocus = false;
            return key;
        }

        public void AdvanceFocus()
        {
            SearchCriteria.AdvanceFocus();
        }
        protected void UpdateCriteriaDisplay()
        {
            // Indexes SearchFields by criteria position, so it relies on AddField having filled
            // both lists in step.
            for (int i = 0; i < SearchCriteria.Values.Count; i++)
            {
                if (SearchCriteria.Value(i) != SearchFields[i].Text) 
                {
                    SearchFields[i].Text = SearchCriteria.Value(i);
                    SearchFields[i].theField.Render();                    
                }
            }
        }
        protected void ClearCriteria()
        {
            SearchCriteria.ClearValues();
        }
        protected void UpdateCriteria()
        {
            // Pushes the current text of every field into its matching criteria slot, not just the
            // focused one.
            for (int i = 0; i < SearchCriteria.Values.Count; i++) 
            {
                SearchCriteria.UpdateCriteria(SearchFields[i].Text, i);
            }
        }
        #endregion
        #region Helper Methods
        protected int SharedFocus()
        {
            // Blocks inside the child field's own input loop and returns the key that ended it.
            // With no fields there is nothing to focus, so the grid gives up focus.
            if (SearchFields.Count == 0)
            {
                HasFocus = false;
                return 0;
            }
            return SearchFields[SearchCriteria.currentFocus].theField.Focus();
        }

        #endregion
        #region Properties
        public int ActiveField
        {
            get { return property.ActiveField; }
            set { property.ActiveField = value; }
        }
        public int PreviousField
        {
            get { return property.PreviousField; }
            set { property.PreviousField = value; }
        }
        /// <summary>
        /// Steps focus forward but stops on the last field: with 3 fields, ActiveField 2 stays 2.
        /// </summary>
        private void SelectNext()
        {
            PreviousField = ActiveField;
            ActiveField = Math.Min(ActiveField + 1, SearchFields.Count - 1);
        }
        private void SelectPrevious()
        {
            PreviousField = ActiveField;
            // Stops at the first field instead of wrapping around.
            ActiveField = Math.Max(ActiveField - 1, 0);
        }
        private int PageTop
        {
            get { return property.PageTop; }
            set { property.PageTop = value; }
        }
        private int PageBottom
        {
            get { return property.PageBottom; }
            set { property.PageBottom = value; }
        }

        private int PageRows
        {
            get { return property.PageRows; }
            set { property.PageRows = value; }
        }
        public bool PageRedraw
        {
            get { return property.PageRedraw; }
            set { property.PageRedraw = value; }
        }
        #endregion

        public Screens.Data.ScaleSession.GenericSearchCriteria SearchCriteria
        {
            get { return property.SearchCriteria; }
            set { property.SearchCriteria = value; }
        }

        /// <summary>
        /// removes all the criteria attached to the screen and forces a redraw of the grid
        /// </summary>
        public void RemoveAll()
        {
            // Clears both the field list and the criteria so their indexes stay aligned, and makes
            // the next Render clear the page.
            PageRedraw = true;
            SearchFields.Clear();
            SearchCriteria.Clear();
        }

        private List<SearchField> SearchFields = new List<SearchField>();
        /// <summary>
        /// gives a grid some fields to work with
        /// </summary>
        /// <param name="header"></param>
        /// <param name="type"></param>
        /// <param name="otherArgs"></param>
        public void AddField(string header, FieldType type, string otherArgs)
        {
            // A newly added field needs a fresh page draw to appear.
            PageRedraw = true;
            SearchField field = new SearchField();
            field.type = type;

            switch (type)
            {
                case FieldType.ArraySelector:
                    // The initial Top stacks fields 22 pixels apart; ShowGridPage later moves each
                    // field to its 18-pixel row slot.
                    TArraySelector theField = new TArraySelector(
                        null, Left, Top + (22 * SearchFields.Count),
                        Width - 10, 15, 24, false, header);
                    // otherArgs lists the choices separated by tab characters; an empty string
                    // gives a single empty choice.
                    theField.Add(otherArgs.Split('\t'));
                    field.theField = theField;

                    break;
                case FieldType.GuidedExploration:
                    // The criteria handler is bound to the SearchCriteria instance current at this
                    // call, so the field keeps reporting to it even if SearchCriteria is
                    // reassigned later; possible values come from RaiseGetPossibleValues.
                    field.theField = new TGECriteria(null, Left, Top + (22 * SearchFields.Count),
                        Width - 10, 15, 24, header);

                    ((TGECriteria)field.theField).OnUpdateCriteria +=
                      new TGECriteria.UpdateCriteria(SearchCriteria.UpdateCriteria);
                    ((TGECriteria)field.theField).OnGetPossibleValues = new TGECriteria.GetPossibleValues(RaiseGetPossibleValues);

                    // F10 makes a guided-exploration field hand control back; the grid acts on it
                    // only if F10 is also one of its own exit keys, otherwise the loop refocuses
                    // the field.
                    field.theField.AddExitKey((int)TKEYS.F10);
                    break;
            }
            foreach (int eK in ExitKeys)
            {
                field.theField.AddExitKey(eK);
            }
            // Tab and F9 must end the child's input so that Render can commit, advance or clear.
            field.theField.AddExitKey((int)TKEYS.TAB);
            field.theField.AddExitKey((int)TKEYS.F9);


            SearchFields.Add(field);
            // Starts the matching criteria entry empty, keeping its index equal to the field's.
            SearchCriteria.Add(header, "");
        }
        /// <summary>
        /// helper method to reduce dev time
        /// </summary>
        /// <param name="header"></param>
        /// <param name="type"></param>
        /// <param name="otherArgs"></param>
        public void AddField(string header, string type, string otherArgs)
        {
            FieldType ft = FieldType.GuidedExploration;
            // Only these two spellings select an array selector; any other string, such as GE,
            // gives a guided-exploration field.
            if (type == "AS" || type == "ArraySelector")
                ft = FieldType.ArraySelector;
            AddField(header, ft, otherArgs);
        }

        public void AddFields(params string[] names)
        {
            // Replaces any existing fields instead of appending to them.
            RemoveAll();
            for (int i = 0; i < names.Length; i++)
            {
                // Each entry has the form header~type~choices; an entry that does not split into
                // exactly three parts, such as a plain header, becomes a guided-exploration field
                // with the whole entry as its header.
                string[] parsedString = names[i].Split('~');
                if (parsedString.Length == 3)
                {
                    AddField(parsedString[0],
                        parsedString[1],
                        parsedString[2]);
                }
                else
                {
                    AddField(names[i],
                        "GE", "");
                }
            }
        }

        public void SetContext(params Translation.TranslationContext[] tcs)
        {
            for (int c = 0; c < tcs.Length; c++)
            {
                // Context c goes to field c; null entries leave that field alone, and each
                // non-null entry must line up with an array-selector field or the cast throws.
                if (tcs[c] == null) continue;
                ((TArraySelector)SearchFields[c].theField).SetContext(tcs[c]);
            }
        }

        public int FieldCount { get { return SearchFields.Count; } }
    }
}
