using System;

namespace JalteNo.Controls
{
	//---------------------------------------------------------------------------
	//
	// TLabel Control Object
	//
	// Static text; wrapped into the label's box word by word (StringSplit).
	//---------------------------------------------------------------------------
	public class TLabel : TControlBase
	{
		// Letter case passed by some screens in the font position: NONE is font 0, UPPER font 1
		public enum CASE { NONE = 0, UPPER = 1 }

		// Line limits for the last constructor argument (0 = as many lines as fit)
		public static class FormatFlags
		{
			public const int NoWrap = 1;
			public const int WrapFormat = 0;
			public const int BreakFormat = 0;
			public const int WordBreakFormat = 0;
			public const int MultilineFormat = 0;
		}

		public static class LayoutStyle
		{
			public const int left = 0;
		}

		// Alignment argument: text centred in both directions
		public const int CenterMiddle = 1;

		#region Properties

		private Property property = new Property();

		private class Property
		{
			public string Text = "";
			public int Font = 24;
			public bool Invert = false;
			public bool Center = false;
			public bool Middle = false;
			public int NrOfLines = 0;
		}

		public string Text
		{
			get { return property.Text; }
			set { property.Text = value ?? ""; NeedsTranslate = true; }
		}

		public int Font
		{
			get { return property.Font; }
			set { property.Font = value; }
		}

		public bool Invert
		{
			get { return property.Invert; }
			set { property.Invert = value; }
		}

		public bool Center
		{
			get { return property.Center; }
			set { property.Center = value; }
		}

		// Most lines shown, 0 for as many as fit
		public int NrOfLines
		{
			get { return property.NrOfLines; }
			set { property.NrOfLines = value; }
		}

		#endregion

		#region Constructors

		public TLabel()
		{
		}

		public TLabel(TControlBase tcb, int x, int y, int w, int h)
			: this(tcb, x, y, w, h, "")
		{
		}

		public TLabel(TControlBase tcb, int x, int y, int w, int h, string text)
			: this(tcb, x, y, w, h, text, 24)
		{
		}

		public TLabel(TControlBase tcb, int x, int y, int w, int h, string text, int font)
			: this(tcb, x, y, w, h, text, font, false)
		{
		}

		public TLabel(TControlBase tcb, int x, int y, int w, int h, string text, int font, bool invert)
			: this(tcb, x, y, w, h, text, font, invert, false)
		{
		}

		public TLabel(TControlBase tcb, int x, int y, int w, int h, string text, int font, bool invert, bool center)
			: this(tcb, x, y, w, h, text, font, invert, center, 0)
		{
		}

		public TLabel(TControlBase tcb, int x, int y, int w, int h, string text, int font, int alignment)
			: this(tcb, x, y, w, h, text, font, false, alignment == CenterMiddle, 0)
		{
			property.Middle = alignment == CenterMiddle;
		}

		public TLabel(TControlBase tcb, int x, int y, int w, int h, string text, int font, bool invert, bool center, int lines)
		{
			Left = x;
			Top = y;
			Width = w;
			Height = h;
			Text = text;
			Font = font;
			Invert = invert;
			Center = center;
			NrOfLines = lines;

			// Add to parent panel
			if (tcb != null)
			{
				Left += tcb.Left;
				Top += tcb.Top;
				((TPanel)tcb).Components.Add(this);
			}
		}

		#endregion

		#region Methods

		public override int Render()
		{
			// clear out our render area
			CommandLib.DrawArea(Left, Top, Width, Height, Invert ? 0xff : 0);
			if (Hidden)
			{
				return 1;
			}
			base.Render();

			int lineHeight = CommandLib.GetFontHeight(Font);
			string[] lines = StringSplit(Text, Width, Math.Max(Height, lineHeight), Font, NrOfLines);
			int y = Top;
			if (property.Middle)
			{
				y += Math.Max(0, (Height - lines.Length * lineHeight) / 2);
			}
			foreach (string line in lines)
			{
				int x = Left;
				if (Center)
				{
					x += Math.Max(0, (Width - CommandLib.MeasureText(line, Font).Width) / 2);
				}
				if (Invert)
					CommandLib.DrawInvertedText(x, y, line, Font);
				else
					CommandLib.DrawText(x, y, line, Font);
				y += lineHeight;
			}
			return 1;
		}

		// Call during the draw cycle to translate, only once
		public override void Translate()
		{
			base.Translate();
			if (NeedsTranslate)
			{
				property.Text = Translate(Text);
				NeedsTranslate = false;
			}
		}

		public override int DrawHeight()
		{
			return Height;
		}

		#endregion
	}

	//---------------------------------------------------------------------------
	//
	// TMultiLabel Control Object
	//
	// Label for long texts (alerts): every line of the text, wrapped in the box.
	//---------------------------------------------------------------------------
	public class TMultiLabel : TLabel
	{
		public TMultiLabel()
		{
		}

		public TMultiLabel(TControlBase tcb, int x, int y, int w, int h, string text, int font, bool invert, bool center, int lines)
			: base(tcb, x, y, w, h, text, font, invert, center, lines)
		{
		}
	}
}
