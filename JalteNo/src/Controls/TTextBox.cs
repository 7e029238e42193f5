/*
 * A single-line keypad text box that draws itself, takes keys until an exit key arrives and edits
 * its Text in place. Render draws the box, then while focused reads a key within TimeOut, raises
 * KeyDown or TimeOutElapsed, appends printable characters that fit the width and pass the numeric
 * rules, and handles Backspace. The HasFocus setter itself repaints the box, so focus changes show
 * without a full render. All settings live in a private Property object behind pass-through
 * properties, which Clone copies by reflection.
 */
using System;
using System.Linq;


namespace JalteNo.Controls
{
    #region Textbox

    public class TTextBox : TDataEntryBase
    {
        #region EventArgs

        public class TextChangedEventArgs : EventArgs
        {
            public string text = string.Empty;
            public TextChangedEventArgs(string text)
            {
                this.text = text;
            }
        }

        public class KeyDownEventArgs : EventArgs
        {
            public int keyCode = 0;
            public KeyDownEventArgs(int keycode)
            {
                keyCode = keycode;
            }
        }

        #endregion

        #region Event delegates

        public delegate void TextChanged(object sender, TextChangedEventArgs e);
        public delegate void KeyDown(object sender, KeyDownEventArgs e);
        public delegate void TimeOutElapsed(object sender, EventArgs e);

        #endregion

        #region Events

        public event TextChanged OnTextChanged;
        public event KeyDown OnKeyDown;
        public event TimeOutElapsed OnTimeOutElapsed;

        #endregion

        #region Properties

        /// <summary>
        /// Static, so every text box shares it: once any box has shown the cursor, boxes with
        /// CanFocus false stop showing theirs.
        /// </summary>
        private static bool HasResetCursor = false;

        //properties
        class Property
        {
            /// <summary>
            /// Passed straight to ReadKeyCode; a read that returns zero or less is reported as a
            /// timeout.
            /// </summary>
            public int TimeOut = 0; //millisecs
            public bool Frame = false;
            public int Font = 0;
            public string Text = "";
            public bool Password = false;
            public string ControlLabel = "...";
            public bool HasFocus = false;
            public bool ReadOnly = false;
            public bool IsNumeric = false;
            /// <summary>
            /// Matters only when IsNumeric is set, where it allows a single decimal point.
            /// </summary>
            public bool IsDecimal = true;
            public bool Invert = false;
        }

        private Property property = new Property();

        public int[] GetExitKeys()
        {
            return ExitKeys;
        }

        public int TimeOut { get { return property.TimeOut; } set { property.TimeOut = value; } }
        public bool Frame { get { return property.Frame; } set { property.Frame = value; } }
        public int Font { get { return property.Font; } set { property.Font = value; } }
        public string Text { get { return property.Text; } set { property.Text = value; } }
        public bool Password { get { return property.Password; } set { property.Password = value; } }
        public string ControlLabel { get { return property.ControlLabel; } set { property.ControlLabel = value; } }
        public override bool HasFocus
        {
            get
            {
                return property.HasFocus;
            }
            set
            {
                // Setting focus paints at once: gaining it fills the box area, and losing it
                // clears the area and redraws the text, masked with asterisks for passwords.
                property.HasFocus = value;
                if (property.HasFocus)
                {
                    CommandLib.DrawArea(Left - 1, Top - 1, Width + 2, Height, (Invert ? 0 : 255));
                }
                else
                {
                    CommandLib.DrawArea(Left, Top, Width, Height - 2, 0);
                    string text = (Password) ? new string('*', Text.Length) : Text;
                    // Only the first piece returned by StringSplit is drawn.
                    string[] tempText = StringSplit(text, Width, Height, Font, 1);
                    CommandLib.DrawTextWithWidth(Left, Top, Width, tempText[0], Font);
                    if (Invert)
                    {
                        CommandLib.InvertArea(Left - 1, Top - 1, Width + 2, Height);
                    }
                }
            }
        }
        public bool Invert { get { return property.Invert; } set { property.Invert = value; } }
        public bool ReadOnly { get { return property.ReadOnly; } set { property.ReadOnly = value; } }
        public bool IsNumeric { get { return property.IsNumeric; } set { property.IsNumeric = value; } }
        public bool IsDecimal { get { return property.IsDecimal; } set { property.IsDecimal = value; } }

        #endregion

        #region Methods

        /// <summary>
        /// Default constructor
        /// </summary>
        public TTextBox() : base() { }
        /// <summary>
        /// Constructor accepting control's ID
        /// </summary>
        /// <param name="id"></param>
        public TTextBox(string id)
            : base(id)
        {
        }

        /// <summary>
        /// Constructor placing the textbox, optionally inside a parent panel
        /// </summary>
        public enum ControlFontStyle { normal = 24, bold = 0 }

        /// <summary>
        /// Coordinates are relative to the parent when one is given, which must be a TPanel;
        /// NeedsTranslate is turned off so Text is shown as passed.
        /// </summary>
        public TTextBox(TControlBase tcb, int x, int y, int w, int h, string text, int font = 24, bool password = false, bool frame = true, bool invert = false)
        {
            Left = x;
            Top = y;
            Width = w;
            Height = h;
            Text = text;
            Font = font;
            Password = password;
            Frame = frame;
            Invert = invert;
            CanFocus = true;
            NeedsTranslate = false;

            if (tcb != null)
            {
                Left += tcb.Left;
                Top += tcb.Top;
                ((TPanel)tcb).Components.Add(this);
            }
        }

        /// <summary>
        /// This function is used to create other TTextbox objects with the properties of this TTextbox object.
        /// </summary>
        /// <returns>TTextbox that is filled with the properties of the invoking TTextbox</returns>
        public TTextBox Clone()
        {
            // Every writable public property is copied, so setters with side effects, such as
            // HasFocus, run on the copy; of the events, only the LostFocus handlers are carried
            // over.
            TTextBox temp = new TTextBox();

            System.Reflection.PropertyInfo[] props = this.GetType().GetProperties();
            foreach (System.Reflection.PropertyInfo p in props)
            {
                if (!p.CanWrite) { continue; } //cannot set this value so skip it
                object idVal = p.GetValue(this, null);
                p.SetValue(temp, idVal, null);
            }
            Delegate[] temps = this.GetLostFocusDelegates();
            foreach (Delegate d in temps)
                if (d is LostFocus) temp.OnLostFocus += (LostFocus)d;

            return temp;
        }



        /// <summary>
        /// This function will return true if the keyCode passed in is a special character.
        /// </summary>
        /// <param name="c">the key code, or decimal representation of the character</param>
        /// <returns>true if it is a special character</returns>
        private bool IsSpecialCharacter(char c)
        {
            // True for codes below space and for codes 126 and up, which takes in keypad codes
            // such as Enter (10) and Backspace (174); space itself is allowed.
            return ((c <= 32 || c >= 126) && c != 32);
        }


        private void ShowTextBox()
        {
            int h = Height;
            // The old text strip is cleared only when the box is unfocused.
            if (!HasFocus)
            {
                CommandLib.ClearText(Left, Top, Width, Font);
            }
            if (Frame)
            {
                CommandLib.DrawBox(Left - 1, Top - 1, Width + 2, h, 0);
            }
            {
                string text = (Password) ? new string('*', Text.Length) : Text;
                string[] tempText = StringSplit(text, Width, Height, Font, 1);

                // Text is drawn inverted when focus and Invert differ, so an inverted box shows
                // plain text while focused.
                if ((HasFocus && !Invert) || (!HasFocus && Invert))
                {
                    CommandLib.DrawTextWithWidthInverted(Left, Top, Width, tempText[0], Font);
                }
                else
                {
                    CommandLib.DrawTextWithWidth(Left, Top, Width, tempText[0], Font);
                }
            }
        }

        public override int Render()
        {
            // A hidden box draws nothing and returns 1 at once.
            if (Hidden) return 1;
            base.Render();
            ShowTextBox();

            // Stays 0 when the box is not focused, so the loop makes one pass and Render returns
            // 0.
            int key = 0;
            int textLength = Math.Min(Text.Length, (Width - 1));
            int cursorEnd = 0;

            //do not return until a valid exit key has been entered and focus has been removed
            do
            {
                if (HasFocus && !ReadOnly)
                {
                    string text = (Password) ? new string('*', Text.Length) : Text; //display all stars instead of the text
                    // cursorEnd is the pixel x just past the displayed text, used to place the
                    // cursor and to blank the freed strip after Backspace.
                    cursorEnd = Left + CommandLib.MeasureText(text, Font).Width; //get the end of the string so we can position things later...
                    string[] tempText = StringSplit(text, Width, Height, Font, 1);
                    

                    // Same rule as in ShowTextBox: while focused, text is drawn inverted unless
                    // Invert is set.
                    if (Invert == HasFocus)
                    {
                        CommandLib.DrawTextWithWidth(Left, Top, Width, tempText[0], Font);
                    }
                    else
                    {
                        CommandLib.DrawTextWithWidthInverted(Left, Top, Width, tempText[0], Font);                        
                    }

                    //show the cursor when the cursor is visible standard behavior
                    if (CanFocus || !HasResetCursor)
                    {
                        HasResetCursor = true;
                        CommandLib.CursorSet(cursorEnd, Top, 0, Font);
                    }
                    
                    // Waits up to TimeOut for a key; the base events are raised before this box's
                    // own handlers.
                    key = CommandLib.ReadKeyCode(TimeOut);
                    RaiseBaseEvents(key);

                    // A code of zero or less counts as a timeout.
                    if (key > 0)
                    {
                        if (OnKeyDown != null) OnKeyDown(null, new KeyDownEventArgs(key));
                    }
                    else
                    {
                        if (OnTimeOutElapsed != null) OnTimeOutElapsed(null, null);
                    }
                    //remove the cursor after receiving keydown
                    CommandLib.CursorHide();
                    //used to disallow special keys from being included as text values
                    if (!IsSpecialCharacter((Char)key) &&
                        CommandLib.MeasureText(Text + ((Char)key).ToString(), Font).Width < Width &&
                        CheckValidChars((Char)key))
                    {
                        // Reached only when the key is printable, the text plus the key still
                        // measures narrower than Width and CheckValidChars accepts it; in a
                        // numeric box, for example, '5' is appended and 'x' is dropped.
                        Text += ((Char)key).ToString();
                        if (OnTextChanged != null) OnTextChanged(null, new TextChangedEventArgs(Text));
                        textLength++;
                    }
                    else if (key == (int)TKEYS.BACKSPACE)
                    {
                        if (Text.Length > 0)
                        {
                            // Backspace on empty text does nothing.
                            Text = Text.Substring(0, Text.Length - 1);
                            text = (Password) ? new string('*', Text.Length) : Text; //display all stars instead of the text
                            int s2 = Left + CommandLib.MeasureText(text, Font).Width; //get the end of the string so we can position things later...
                            // Blanks the strip from the new end of the text to the old one, with
                            // the background that matches the current inversion.
                            CommandLib.DrawArea(s2, Top, cursorEnd - s2, Height - 2, (Invert == HasFocus ? 0 : 255));
                            if (OnTextChanged != null) OnTextChanged(null, new TextChangedEventArgs(Text));
                        }
                    }
                    CommandLib.CursorHide();
                }
                else if (HasFocus)
                {
                    // A read-only box still reads keys so it can be left with an exit key, but its
                    // Text never changes.
                    key = CommandLib.ReadKeyCode(TimeOut);
                    RaiseBaseEvents(key);
                }
            } while (!IsExitKey(key) && HasFocus);

            InternalExitKey = key;
            // Clearing HasFocus repaints the box in its unfocused look through the setter.
            HasFocus = false;

            return key;
        }

        public override string GetValue()
        {
            return Text;
        }
        public override void Translate()
        {
            base.Translate();
            // Translates Text at most once; the positioning constructor turns this off, so those
            // boxes keep their text unless NeedsTranslate is set again.
            if (NeedsTranslate)
            {
                NeedsTranslate = false;
                Text = Translate(Text);
            }
        }

        public bool CheckValidChars(char keyCode)
        {
            // A box that is not numeric accepts every character here; the caller checks
            // printability and width.
            if (!IsNumeric) //text and alphanumeric text boxes return true
                return true;
            else if (keyCode.Equals('.') && IsDecimal)
            {
                // Only one decimal point is allowed: with Text 12.5 a second '.' is refused, and
                // with IsDecimal false a '.' falls through to the digit test and is refused.
                if ((Text.IndexOf(".")) < 0)
                    return true;
                else
                    return false;
            }
            else if (keyCode >= '0' & keyCode <= '9') //if it is numeric within 0-9 range return true
                return true;
            else //it's neither then return false
                return false;
        }
        #endregion
    }

    #endregion
}
