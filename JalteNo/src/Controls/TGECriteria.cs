/*
 * A criteria entry control draws a header label, a text entry box and a down-arrow box in one row.
 * While it has focus it hands key input to the entry box. Enter (10) or 177 sends the typed text
 * out through OnUpdateCriteria and checks it against the rows returned by OnGetPossibleValues; F3
 * (163) opens the popup list directly. The popup saves the screen under it, fills a two-column
 * grid from the subscriber's rows, sends navigation keys from its own text box to that grid, and
 * puts the saved screen back when it closes. CriteriaValid and FillGrid read the subscriber's list
 * directly, so OnGetPossibleValues needs a subscriber before Enter or F3 is used.
 */
using System;
using System.Collections.Generic;
using Translation;
using MixLogic;
using System.Drawing.Imaging;
using SelreVex;

namespace JalteNo.Controls
{
	//---------------------------------------------------------------------------
	//
	// TGECriteria Control Object
	//
	//---------------------------------------------------------------------------
	public class TGECriteria : TDataEntryBase
	{
	
        #region Properties
        
        private Property property = new Property();

        // The grid shown in the list box window
        private TDataGrid Grid = null;

		// The timeout set by the caller
        public int TimeOut
        {
            get { return property.TimeOut; }
            set { property.TimeOut = value; }
        }

        public bool FullReDraw
        {
            get { return property.FullRedraw; }
            set { property.FullRedraw = value; }
        }

		// Whether the control should be drawn inverted or not
		public bool Invert 
		{
			get { return property.Invert; }
			set { property.Invert = value; }
		}

        // The header for the criteria component
        public TLabel Header
        {
            get { return property.Header; }
            set { property.Header = value; }
        }

        // The entry box
        public TTextBox Entry
        {
            get { return property.Entry; }
            set { property.Entry = value; }
        }
        public TTextBox RightBox
        {
            get { return property.RightBox; }
            set { property.RightBox = value; }
        }

        // Text of the currently selected item from the array
		public string Text
		{
			get { return property.Entry.Text; }
			set { property.Entry.Text = value; }
		}

		// Get the code for the currently selected item from the array
		public override object Tag
		{
			// Indexes PossibleValues by SelectedValue, so reading Tag throws while the list is
			// empty or SelectedValue is out of range.
			get { return PossibleValues[SelectedValue].RowTag; }
		}
        
        // All the possible values for this box
        private List<Array_Item> PossibleValues
        {
            get { return property.PossibleValues; }
            set { property.PossibleValues = value; }
        } 

		public int SelectedValue
		{
			get { return property.SelectedValue; }
			set
			{
				// Any integer is stored, but only an in-range index copies that item's Value into
				// the entry text. For example, with 3 items, setting 5 stores 5 and leaves Text as
				// it was.
				property.SelectedValue = value;
				if ((value >= 0) && (value < PossibleValues.Count))
				{
					Text = PossibleValues[value].Value;
				}
			}
		}
		/// <summary>
		/// The match is exact and case-sensitive. With no match the index falls back to 0, which
		/// changes Text only if the list has at least one item.
		/// </summary>
		public void SetValue(string value)
		{
			for (int i = 0; i < PossibleValues.Count; i++)
			{
				if (PossibleValues[i].Value == value)
				{
					SelectedValue = i;
					return;
				}
			}
			SelectedValue = 0;
		}

        #endregion

        #region Structures

		// Structure to hold the possible values
		private class Array_Item
		{
			public string Value = "";
			public object RowTag = new object();
		}

		public class UpdateCriteriaEventArgs : EventArgs {
			public string theUpdate = string.Empty;
			public UpdateCriteriaEventArgs(string update) {
				theUpdate = update;
			}
		}
        private class Property
        {
            public int TimeOut = 0;
            public bool HasFocus = false;
            public bool Invert = false;
            public List<Array_Item> PossibleValues = new List<Array_Item>();
            public int SelectedValue = 0;

            public TLabel Header = null;
            public TTextBox Entry = null;
            public TTextBox RightBox = null;
            public bool FullRedraw = true;
        }

        #endregion

        #region Events

        // This delegate allows the JalteNoBase class to refresh the possible values of this object
        public delegate List<string[]> GetPossibleValues();
        public GetPossibleValues OnGetPossibleValues = null;

        // This delegate is used to let the JalteNoBase class know that the selection has changed.
        public void RaiseSelectionChanged()
        {
            // Subscribers always receive a null sender and null event args.
            if (OnSelectionChanged != null) OnSelectionChanged(null, null);
        }

        public delegate void SelectionChanged(object sender, EventArgs e);
		public event SelectionChanged OnSelectionChanged = null;

        // Asks the subscriber for the current possible values.
        public List<string[]> RaiseGetPossibleValues()
        {
            // Returns null when nothing is subscribed.
            if (OnGetPossibleValues != null) return OnGetPossibleValues();
            else return null;
        }

        // This delegate is used to let the JalteNoBase class know that the criteria text has been updated.
		public delegate void UpdateCriteria(object sender, UpdateCriteriaEventArgs e);
		public event UpdateCriteria OnUpdateCriteria = null;
        public void RaiseUpdateCriteria(string theUpdate)
        {
			if (OnUpdateCriteria != null) OnUpdateCriteria(null, new UpdateCriteriaEventArgs(theUpdate));
        }
        #endregion
        #region Constructors

        public TGECriteria() { }
        public TGECriteria(string id) : base(id) { }
        // Constructor to add this component to a panel
        public TGECriteria(TControlBase tcb, int x, int y, int w, int h, int font, string header)
        {
            Left = x;
            Top = y;
            Width = w;
            Height = h;
            CanFocus = true;
            NeedsTranslate = false;

            if (tcb != null)
            {
                Left += tcb.Left;
                Top += tcb.Top;
                ((TPanel)tcb).Components.Add(this);
            }

            int fontWidth = CommandLibFactory.GetInstance().GetDefaultCommandLib().GetFontWidth(font);
            
            // The layout uses fixed offsets from Left and ignores w: header at +10 (100 wide),
            // entry at +120 (160 wide), arrow at +280 (11 wide).
            Header = new TLabel(null, Left + 10, Top, 100, h, header, font, false, false, 0);
            Entry = new TTextBox(null, Left + 120, Top, 160, h, "", font, false, true, false);
            Entry.NeedsTranslate = false;
            string bar = "▼";
            RightBox = new TTextBox(null, Left + 280, Top, 11, h, bar, 100, false, true, false);
            RightBox.NeedsTranslate = false;
            // Copies the exit keys that exist at construction into Entry, so Entry.Focus returns
            // on the same keys. Keys added later reach Entry through the AddExitKey override
            // below.
            foreach (int exitKey in ExitKeys) {
                Entry.AddExitKey(exitKey);
            }

        }
        #endregion

		/// <summary>
		/// Keeps the control's exit keys and the entry box's exit keys in step.
		/// </summary>
		public override void AddExitKey(int keyCode) {
			base.AddExitKey(keyCode);
			Entry.AddExitKey(keyCode);
		}

		private void ShowCriteria(bool showEntry) {
			// Header and arrow are drawn only on the first call after FullReDraw is set. The entry
			// is drawn only when showEntry is true, because during focus Entry.Focus draws it.
			if (FullReDraw) {
				Header.Top = Top;
				RightBox.Top = Top;
				Header.Render();
				RightBox.Render();
				FullReDraw = false;
			}
			if (showEntry) {
				Entry.Top = Top;
				Entry.Render();
			}
		}

        #region Methods

        // Renders the control
        public override int Render()
        {
            if (Hidden) return 1;

            base.Render();
            int KeyCode = 0;

            if (HasFocus)
            {
                // Main loop
                do
                {
					ShowCriteria(false);
					// Entry.Focus runs the entry box's own key loop and returns the key that ended
					// it.
					KeyCode = Entry.Focus();
					if ((KeyCode == 10) || (KeyCode == 177)) {
						RaiseUpdateCriteria(Text);
						// Each pass opens the popup. If the popup changed Text, the entry is
						// redrawn and checked again. If Text came back unchanged, KeyCode becomes
						// 48, so the exit test below checks 48 instead of the original key.
						while (!CriteriaValid()) {
							string origText = Text;
							ShowListBox();
							if (origText != Text) {
								Entry.Render();
							} else {
								KeyCode = 48;
								break;
							}
						}
					} else if (KeyCode == 163) {
						// For F3, validate the current search string
						// and populate the list box with possible values
						RaiseUpdateCriteria(Text);
						// F3 opens the popup without the validation loop, so an unmatched text can
						// stay.
						ShowListBox();
					}
                }
                while ((!IsExitKey(KeyCode)) && (HasFocus));

                // Save the Exit Key
                InternalExitKey = KeyCode;
                this.HasFocus = false;
            }
            else
            {
				ShowCriteria(true);
            }

            return KeyCode;
        }

		// Determine if the current search string is valid
		// This means it is either empty or matches
		// one item from the possible values
		private bool CriteriaValid() {
			// Empty text counts as valid without asking the subscriber. Otherwise only the first
			// element of each row is compared, ignoring case: "red" matches the row {"Red", "3"}.
			if (Text == "") return true;
			List<string[]> pv = RaiseGetPossibleValues();
			for (int i=0; i<pv.Count; i++) {
				string[] pvi = pv[i];
				if (pvi[0].ToLower() == Text.ToLower()) {
					return true;
				}
			}
			return false;
		}

		// Draws the list box window
		private void ShowListBox()
		{
			// The popup is 260x180 at (30,30). The top panel is 40 high, the grid panel starts at
			// 39 with height 180-63=117, and the bottom panel starts at 155 with height 25.
			TPanel panel = new TPanel(null, 30, 30, 260, 180, true, true, false);
			TPanel topPanel = new TPanel(panel, 0, 0, 260, 40, false, true, false);
			TLabel headerLbl = new TLabel(topPanel, 10, 5, 130, 15, Header.Text, 0, false, false, 1);
			headerLbl.NeedsTranslate = false;
			TTextBox txt = new TTextBox(topPanel, 10, 20, 160, 15, Entry.Text, 24, false, true, false);
			txt.NeedsTranslate = false;
			// The popup text box keeps focus while these handlers move the grid selection, so
			// typing and browsing happen at the same time.
			txt.OnDownPressed += new TDataEntryBase.DownPressed(GridNext);
			txt.OnUpPressed += new TDataEntryBase.UpPressed(GridPrevious);
			txt.OnPageDownPressed += new TDataEntryBase.PageDownPressed(GridPageDown);
			txt.OnPageUpPressed += new TDataEntryBase.PageUpPressed(GridPageUp);
			txt.OnHomePressed += new TDataEntryBase.HomePressed(GridHome);
			txt.OnEndPressed += new TDataEntryBase.EndPressed(GridEnd);
			TButton btn = new TButton(topPanel, "btnF10", 176, 17, 76, 15, "F10", "Update", 0);

			TPanel gridPanel = new TPanel(panel, 0, 39, panel.Width, panel.Height - 63, false, true, false);
			// Stored in the Grid field so the Grid* handlers and FillGrid reach this popup's grid.
			TDataGrid theGrid = Grid = new TDataGrid(gridPanel, "", 5, 5, 240, 100, false, 24, 0);
			theGrid.AddColumn("Possible Choices", 160, 5, TDataGrid.Alignment.Left, false);
			theGrid.AddColumn("Count", 70, 5, TDataGrid.Alignment.Right, false);

			theGrid.HasHeader = false;

			TPanel botPanel = new TPanel(panel, 0, panel.Height - 25, panel.Width, 25, false, true, false);
			TButton exitBtn = new TButton(botPanel, "btnEsc", 10, 4, 40, 20, "Esc", "", 0);
			string strEnter = (string)(trx)"Enter";
			int endWidth = 
				BitmapInfo.GetBitmapInfo("Enter").Width +
				CommandLibFactory.GetInstance().GetDefaultCommandLib().MeasureText(strEnter, 0).Width + 3;
			TButton enterBtn = new TButton(botPanel, "btnEnter", botPanel.Width - (endWidth + 15), 4, endWidth, 20, "Enter", strEnter, 0);
			enterBtn.NeedsTranslate = false;

			// These are the only keys that end txt.Focus: Enter picks a row, Esc closes, F3
			// refreshes the list.
			txt.AddExitKey(10);
			txt.AddExitKey(27);
			txt.AddExitKey(163);

			// Saves the screen area under the popup, 1 pixel larger on every side, under the name
			// "popup". The BitmapDisplay call at the end restores it.
			CommandLibFactory.GetInstance().GetDefaultCommandLib().BitmapStorefromScreen(panel.Left - 1, panel.Top - 1, panel.Width + 2, panel.Height + 2, "popup");
			panel.Render();

			FillGrid();
			// Despite its name, done set to true keeps the loop running; setting it to false ends
			// the loop.
			bool done = true;
			do {
				int key = txt.Focus();
				if (key == 10) {
					// Set the criteria
					if ((string)Grid.Value == "No Matches") {
						Text = "";
					} else {
						Text = (string)Grid.Value;
					}
					RaiseUpdateCriteria(Text);
					done = false;
				} else if (key == 27) {
					done = false;
				} else if (key == 163) {
					// Update the possible values
					RaiseUpdateCriteria(txt.Text);
					FillGrid();
				}
			} while (done);
			CommandLibFactory.GetInstance().GetDefaultCommandLib().BitmapDisplay(panel.Left - 1, panel.Top - 1, false, "popup");
		}

		private void GridNext(object sender, EventArgs e) {
			// Each navigation handler passes true to the grid's select call, the same for every
			// key.
			Grid.SelectNext(true);
		}
		private void GridPrevious(object sender, EventArgs e) {
			Grid.SelectPrevious(true);
		}
		private void GridPageDown(object sender, EventArgs e) {
			Grid.SelectPageDown(true);
		}
		private void GridPageUp(object sender, EventArgs e) {
			Grid.SelectPageUp(true);
		}
		private void GridHome(object sender, EventArgs e) {
			Grid.SelectHome(true);
		}
		private void GridEnd(object sender, EventArgs e) {
			Grid.SelectEnd(true);
		}

		private void FillGrid() {
			// Rebuilds the grid from scratch on each call. Each row needs at least two elements:
			// element 0 is the tag and, translated, the shown choice; element 1 is the count.
			// Selection returns to row 0 and a full page redraw is forced.
			Grid.RemoveAll();
			List<string[]> pv = RaiseGetPossibleValues();
			int count = pv.Count;
			for (int i = 0; i < count; i++) {
				string[] current = pv[i];
				Grid.AddRowWithTag(current[0], (string)(trx)current[0], current[1]);
			}
			Grid.PageRedraw = true;
			Grid.SelectedRow = 0;
			Grid.Render();
		}

		// Returns the text of the control (i.e. in an array this would be the current choice)
		public override string GetValue()
		{
			return Text;
		}


        // Call during the draw cycle to translate, only once
        public override void Translate()
        {
            base.Translate();
            if (NeedsTranslate)
            {
                // The flag is cleared before translating, so Text is translated only once per
                // NeedsTranslate request.
                NeedsTranslate = false;
                Text = Translate(Text);
            }
        }

        // Remove all items from the array
        public void Reset()
        {
            PossibleValues.Clear();
            Text = "";
            // On the now-empty list this only stores 0; Text was already cleared above.
            SelectedValue = 0;
        }

        public void Add(params string[] values)
        {
            foreach (string X in values)
            {
                // Each string becomes an item whose RowTag is a new plain object.
                Array_Item ai = new Array_Item();
                ai.Value = X;
                PossibleValues.Add(ai);
                // Only the first item added to an empty list selects index 0 and copies its value
                // into Text; later additions leave the selection alone.
                if (PossibleValues.Count == 1)
                {
					SelectedValue = 0;
                }
            }
        }
        // Adds to the array and stores the RowTag for the object
        public void AddwithTag(Object rowTag, string value)
        {
            Array_Item ai = new Array_Item();
            ai.Value = value;
            // The caller's rowTag replaces the default object and is what Tag returns when this
            // item is selected.
            ai.RowTag = rowTag;
            PossibleValues.Add(ai);
            if (PossibleValues.Count == 1)
            {
                SelectedValue = 0;
            }
        }

        #endregion
    } // End of TGECriteria
}
