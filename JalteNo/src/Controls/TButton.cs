using System;
using Translation;
using MixLogic;
using SelreVex;

namespace JalteNo.Controls
{
	//---------------------------------------------------------------------------
	//
	// TButton Control Object
	//
	//---------------------------------------------------------------------------
	public class TButton : TDataEntryBase
	{
	
        #region Properties
        
        private Property property = new Property();

        // The bitmap name
        public string Image
        {
            get { return property.Image; }
            set { property.Image = value; }
        }

        // The button text
        public string Text
        {
            get { return property.Text; }
            // Any new text, even already-translated text, is flagged to be translated again on the
            // next render.
            set { property.Text = value; NeedsTranslate = true; }
        }

        // Get the width of the text for positioning
        public int TextWidth
        {
            // This estimate assumes a fixed-width font: one character times the font width. For
            // example, 5 characters at width 8 give 40.
            get { return Text.Length * CommandLibFactory.GetInstance().GetDefaultCommandLib().GetFontWidth(Font); }
        }

        // The font
        public int Font
        {
            get { return property.Font; }
            set { property.Font = value; }
        }

        // Is this button currently rendered
        public bool Rendered
        {
            get { return property.Rendered; }
            set { property.Rendered = value; }
        }

        #endregion

        #region Structures
        private class Property
        {
            public string Image = "";
            public string Text = "";
            public int Font = 24;

            public bool Rendered = false;
        }

        #endregion

        #region Constructors

        /// <summary>Kinds of button, given where the font is: a normal button uses the standard button font.</summary>
        public static class ButtonType { public const int Normal = 0; }
        public class Key : JalteNo.Key { }

        public TButton()
		{
		}

		public TButton(
					TControlBase tcb, 
					string id, 
					int x, 
					int y, 
					int w, 
					int h, 
					string image, 
					string text, 
					int font = 0)
		{
			ID		= id;
			Left	= x;
			Top		= y;
			Width	= w;
			Height	= h;
			Image	= image;
			Text	= text;
			Font	= font;
			CanFocus= true;

			// Add to parent panel
			if (tcb != null)
			{
				Left	+= tcb.Left;
				Top		+= tcb.Top;
				((TPanel)tcb).Components.Add(this);
			}
		}

        #endregion

        #region Methods

        // Renders the button
		public override int Render()
		{
            // clear out our render area
			CommandLibFactory.GetInstance().GetDefaultCommandLib().DrawArea(Left, Top, Width, Height, 0);

            if (Hidden)
            {
                return 1;
            }

			base.Render();
            Rendered = true;

			CommandLibFactory.GetInstance().GetDefaultCommandLib().ShowButton(Left, Top, Width, Height, Image, Text, Font);
			if (HasFocus)
			{
				int KeyCode = 0;

				// Main loop
				do
				{
					// Untimed read: the button blocks until a key arrives, and only exit keys, or
					// losing focus, end the loop.
					KeyCode = CommandLibFactory.GetInstance().GetDefaultCommandLib().ReadKeyCode();
                    RaiseBaseEvents(KeyCode);
                }
				while ((!IsExitKey(KeyCode)) && (HasFocus));
				
				// Save the Exit Key
				InternalExitKey = KeyCode;
				HasFocus = false;
				return KeyCode;
			}
            return 1;
		}

        // Call during the draw cycle to translate, only once
        public override void Translate()
        {
            base.Translate();
            if (NeedsTranslate)
            {
                Text = Translate(Text);
                NeedsTranslate = false;
            }
        }

        // Erase a button
        public void Hide()
        {
            Rendered = false;
            // The erased width covers the box plus an estimate of text length + 1 characters, so a
            // label drawn past the box is also cleared.
            CommandLibFactory.GetInstance().GetDefaultCommandLib().DrawArea(Left, Top, Width + 1 + CommandLibFactory.GetInstance().GetDefaultCommandLib().GetFontWidth(Font) * (Text.Length + 1), Height + 1, 0);
        }
        #endregion
	}
}
