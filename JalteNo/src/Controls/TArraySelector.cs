using System;
using System.Collections.Generic;
using Translation;
using System.Drawing;
using MixLogic;
using System.Drawing.Imaging;
using SelreVex;

namespace JalteNo.Controls
{
    //---------------------------------------------------------------------------
    // 
    // Generic Array Selector (Contained within an JalteNoBase object)
	//
	// This has to be generic because we have to work for display as "multipages" also.
    //---------------------------------------------------------------------------
    public class TArraySelector : TDataEntryBase
    {

        #region Struct/Class define

		// Structure to hold the possible values
		private class Array_Item
		{
			public string Value = "";
            public string Text = "";
			public object RowTag = new object();
            public Array_Item(string val, string txt)
            {
                Value = val;
                Text = txt;
            }
		}
        /// <summary>
        /// The selector's state lives in one object, so Clone's property copy shares nothing unless
        /// it goes through public setters.
        /// </summary>
        private class Property
        {
            public int TimeOut = 0;
            public bool HasFocus = false;
            public bool Invert = false;
            public List<Array_Item> PossibleValues = new List<Array_Item>();
            public Translation.TranslationContext TranslationContext = null;
            public int SelectedValue = 0;
            /// <summary>
            /// -1 means no selection change has been reported yet, so the first settled selection
            /// always raises the event.
            /// </summary>
            public int RaiseSelectionChangedValue = -1;

            public TLabel Header = null;
            public int HeaderWidth = 0;
            public bool HasHeader = false;
            public TTextBox LeftBox = null;
            public TTextBox RightBox = null;
            public bool FullRedraw = true;
            /// <summary>
            /// The number of key reads, each up to 200 ms, that the selection must hold before
            /// OnSelectionChanged fires. The default of 5 is about one second of idle time.
            /// </summary>
            public int DelayLength = 5;
        }
        #endregion

        #region Properties
        private Property property = new Property();

        // The header for the box
        public TLabel Header
        {
            get { return property.Header; }
            set { property.Header = value; }
        }
        public int HeaderWidth
        {
            get { return property.HeaderWidth; }
            set { property.HeaderWidth = value; }
        }
        public bool HasHeader
        {
            get { return property.HasHeader; }
            set { property.HasHeader = value; }
        }

		// The timeout set by the caller
		public int TimeOut
		{
			get {return property.TimeOut;}
			set {property.TimeOut = value;}
		}

        // Whether this control has focus or not
        public override bool HasFocus
        {
            get { return property.HasFocus; }
            set { property.HasFocus = value; }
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

        // The choice box named LeftBox
        public TTextBox LeftBox
        {
            get { return property.LeftBox; }
            set { property.LeftBox = value; }
        }
        public TTextBox RightBox
        {
            get { return property.RightBox; }
            set { property.RightBox = value; }
        }

        // Text of the currently selected item from the array
        public string Text
        {
            get { return property.LeftBox.Text; }
            // Setting the text marks the box for translation again, so a changed choice is
            // translated on its next render.
            set
            {
                property.LeftBox.Text = value;
                property.LeftBox.NeedsTranslate = true;
            }
        }
        // Value of the currently selected item from the array
        public string Value
        {
			// Throws when the list is empty or SelectedValue is out of range.
			get { return PossibleValues[SelectedValue].Value; }
        }

        // Tag of the currently selected item from the array
        public override object Tag
        {
            get { return PossibleValues[SelectedValue].RowTag; }
        }

        // All the possible values for this box
        private List<Array_Item> PossibleValues
        {
            get { return property.PossibleValues; }
            set { property.PossibleValues = value; }
        }

        // True if there is more than one value
        public bool MultipleValues
        {
            get { return PossibleValues.Count > 1; }
        }

        public int SelectedValue
        {
            get { return property.SelectedValue; }
            set
            {
                property.SelectedValue = value;
                if ((value >= 0) && (value < PossibleValues.Count))
                {
                    // With a context set, the text is translated right away under that context,
                    // and the box is still flagged by the Text setter.
                    if (property.TranslationContext != null)
                    {
                        Translator.CurrentTranslator.PushTranslationContext(property.TranslationContext);
                            Text = (string)(trx)PossibleValues[value].Value;
                        Translator.CurrentTranslator.PopTranslationContext();
                    }
                    else
                    {
						//5.4.0 - Need to tell the control to translate when the text is changed.
						Text = PossibleValues[value].Value;
                    }
                }
            }
        }
        public int RaiseSelectionChangedValue
        {
            get { return property.RaiseSelectionChangedValue; }
            set { property.RaiseSelectionChangedValue = value; }
        }

        #endregion

        #region Events
        // This delegate is used to let the JalteNoBase class know that a key has been pressed.
        public delegate void KeyDown(int keyCode);
        
        // Notify that the selection has changed
        public delegate void SelectionChanged();
        public SelectionChanged OnSelectionChanged = null;
        public void RaiseSelectionChanged()
        {
            if (OnSelectionChanged != null) OnSelectionChanged();
        }

        // This delegate is used to let the JalteNoBase class know that a timeout has occurred
        public delegate void TimeOutElapsed();
        #endregion

        #region Constructors

        public TArraySelector() { }
        public TArraySelector(string id) : base(id) { }
        // Constructor to add this component to a panel
        public TArraySelector(TControlBase tcb, int x, int y, int w, int h, int font, bool invert, string header = "")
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
            if (header != "")
            {
                Header = new TLabel(null, Left + 10, Top, 100, 15, header, font, false, false, 0);
                HeaderWidth = 120;
                HasHeader = true;
            }
            // Without a header, HeaderWidth stays 0 and the choice box begins at Left. The
            // rightmost 20 pixels are kept for the arrow.
            LeftBox = new TTextBox(null, Left + HeaderWidth, Top, w - 20 - HeaderWidth, h, "", font, false, true, invert);
            LeftBox.NeedsTranslate = false;
            string bar = "\u25BA";
            RightBox = new TTextBox(null, Left + w - 20, Top, 11, h, bar, 100, false, true, invert);
            RightBox.NeedsTranslate = false;

        }
		/// <summary>
		/// Copies only public writable properties through reflection, so the same LeftBox, RightBox
		/// and Header objects are shared with the original. PossibleValues is private and is not
		/// copied, and the only handlers copied are LostFocus ones.
		/// </summary>
		public TArraySelector Clone() {
			TArraySelector copy = new TArraySelector();
			System.Reflection.PropertyInfo[] props = this.GetType().GetProperties();
			foreach (System.Reflection.PropertyInfo propInfo in props) {
				if (!propInfo.CanWrite) continue;
				object val = propInfo.GetValue(this, null);
				propInfo.SetValue(copy, val, null);
			}
			Delegate[] delegates = this.GetLostFocusDelegates();
			foreach (Delegate del in delegates) {
				if (del is TDataEntryBase.LostFocus) copy.OnLostFocus += (del as TDataEntryBase.LostFocus);
			}
			return copy;
		}
		#endregion

		private void ShowArraySelector()
		{
			if (FullReDraw)
			{
				if (HasHeader)
				{
					Header.Top = Top;
					Header.Render();
				}
				// The arrow is drawn only when there is more than one choice, because with one
				// choice cycling does nothing.
				if (PossibleValues.Count > 1) {
				RightBox.Top = Top;
				RightBox.Render();
				}
				FullReDraw = false;
			}
            LeftBox.Top = this.Top;
			LeftBox.Render();
		}
        
        #region Methods

        // Renders the control
        public override int Render()
        {
            // With no choices, this returns 27 as if Esc had been pressed, so callers move on
            // instead of indexing an empty list.
            if (Hidden || PossibleValues.Count == 0) return 27;

            base.Render();
            int KeyCode = 0;

			int delay = property.DelayLength;
			int previousValue = -1;

			if (HasFocus)
            {
                // Main loop
                do
                {
					// On each selection change, the box is cleared, redrawn and inverted to show
					// the focus highlight, and the debounce counter is reset.
					if (SelectedValue != previousValue) {
						// Selection Changed => Remove flash highlight
						LeftBox.Invert = this.Invert;
						CommandLibFactory.GetInstance().GetDefaultCommandLib()
							.DrawArea(LeftBox.Left, LeftBox.Top, LeftBox.Width,
							CommandLibFactory.GetInstance().GetDefaultCommandLib().GetFontHeight(LeftBox.Font),
							0);
						LeftBox.Render();	
						CommandLibFactory.GetInstance().GetDefaultCommandLib()
							.InvertArea(LeftBox.Left, LeftBox.Top, LeftBox.Width,
							CommandLibFactory.GetInstance().GetDefaultCommandLib().GetFontHeight(LeftBox.Font));

						delay = 0;
					}
                    // A timed read (200 ms) lets the loop count idle reads toward the
                    // selection-changed delay.
                    KeyCode = CommandLibFactory.GetInstance().GetDefaultCommandLib().ReadKeyCode(200);
					previousValue = SelectedValue;
                    RaiseBaseEvents(KeyCode);
                    if (KeyCode == 169) SelectedValue++;
                    if (KeyCode == 167) SelectedValue--;
                    // Key 169 moves forward and 167 moves back, wrapping at both ends. Going down
                    // from index 0 reaches the negative check, and going up from the last index
                    // reaches the count check.
                    if (SelectedValue == PossibleValues.Count) SelectedValue = 0;
                    if (SelectedValue < 0) SelectedValue = PossibleValues.Count - 1;
					delay++;
					// The event fires only on the exact tick where delay reaches DelayLength, and
					// only if the selection differs from the last one reported.
					if (delay == property.DelayLength) {
						if (RaiseSelectionChangedValue != SelectedValue) {
                            RaiseSelectionChanged();
							RaiseSelectionChangedValue = SelectedValue;
                        }
					}
                }
                while ((!IsExitKey(KeyCode)) && (HasFocus));

                // Save the Exit Key
                InternalExitKey = KeyCode;
				// A change made shortly before leaving would miss the delayed notice, so it is
				// raised here at exit.
				if (delay < property.DelayLength) {
					if (RaiseSelectionChangedValue != SelectedValue) {
						RaiseSelectionChanged();
						RaiseSelectionChangedValue = SelectedValue;
					}
				}
				// A second inversion undoes the focus highlight, which relies on the last in-loop
				// InvertArea being the only one still on screen.
				CommandLibFactory.GetInstance().GetDefaultCommandLib()
					.InvertArea(LeftBox.Left, LeftBox.Top, LeftBox.Width,
					CommandLibFactory.GetInstance().GetDefaultCommandLib().GetFontHeight(LeftBox.Font));
                HasFocus = false;
				LeftBox.Invert = false;
            }
            else
            {
                ShowArraySelector();
            }

            return KeyCode;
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
                NeedsTranslate = false;
                Text = Translate(Text);
            }
        }
        #endregion

		// Get exit keys for external code (this service the need to determine key presses
		// outside of this component)
		public int[] GetExitKeys()
		{
			return ExitKeys;
		}

        #region Array Methods

        // Call this to set a value in the array
        public void SetContext(TranslationContext value)
        {
            property.TranslationContext = value;
        }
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
            // An unknown value falls back to the first choice. Matching is exact and
            // case-sensitive.
            SelectedValue = 0;
        }
        
        // Remove all items from the array
        public void Reset()
        {
            PossibleValues.Clear();
            Text = "";
            SelectedValue = 0;
        }

        public void Add(params string[] values)
        {
            foreach (string X in values)
            {
                // The translated text is captured when the item is added, but the displayed Text
                // comes from Value in the SelectedValue setter.
                Array_Item ai = new Array_Item(X, (string)(trx)X);
                PossibleValues.Add(ai);
                if (PossibleValues.Count == 1)
                {
					SelectedValue = 0;
                }
            }
        }
        // Adds to the array and stores the RowTag for the object
        public void AddwithTag(Object rowTag, string value)
        {
            Array_Item ai = new Array_Item(value, (string)(trx)value);
            ai.RowTag = rowTag;
            PossibleValues.Add(ai);
            if (PossibleValues.Count == 1)
            {
                SelectedValue = 0;
            }
        }

        #endregion
    } // End of TArraySelector
}
