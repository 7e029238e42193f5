using System.Collections.Generic;

namespace JalteNo.Controls
{
	//---------------------------------------------------------------------------
	//
	// TPanel Control Object
	//
	// Rectangle that holds other controls; child positions are given relative
	// to the panel and stored absolute.
	//---------------------------------------------------------------------------
	public class TPanel : TControlBase
	{
		public List<TControlBase> Components = new List<TControlBase>();

		public bool Shadow { get; set; }
		public bool Border { get; set; }
		public bool Invert { get; set; }

		public TPanel()
		{
		}

		public TPanel(TControlBase tcb, int x, int y, int w, int h)
			: this(tcb, x, y, w, h, false, false, false)
		{
		}

		public TPanel(TControlBase tcb, int x, int y, int w, int h, bool shadow)
			: this(tcb, x, y, w, h, shadow, false, false)
		{
		}

		public TPanel(TControlBase tcb, int x, int y, int w, int h, bool shadow, bool border)
			: this(tcb, x, y, w, h, shadow, border, false)
		{
		}

		public TPanel(TControlBase tcb, int x, int y, int w, int h, bool shadow, bool border, bool invert)
		{
			Left = x;
			Top = y;
			Width = w;
			Height = h;
			Shadow = shadow;
			Border = border;
			Invert = invert;

			// Add to parent panel
			if (tcb != null)
			{
				Left += tcb.Left;
				Top += tcb.Top;
				((TPanel)tcb).Components.Add(this);
			}
		}

		// Draws the panel, then every visible child in the order they were added.
		// Children that wait for keys only do so when they have the focus.
		public override int Render()
		{
			if (Hidden)
			{
				return 1;
			}
			base.Render();
			CommandLib.ShowPanel(Left, Top, Width, Height, Shadow, Border, Invert);
			foreach (TControlBase child in Components)
			{
				if (!child.Hidden && !child.HasFocus)
				{
					child.Render();
				}
			}
			return 1;
		}

		// Clears the panel area
		public void Hide()
		{
			CommandLib.DrawArea(Left, Top, Width + 4, Height + 4, 0);
		}
	}

	//---------------------------------------------------------------------------
	//
	// TScreen Control Object
	//
	// The whole 320 x 240 display of the terminal; root panel of every screen.
	//---------------------------------------------------------------------------
	public class TScreen : TPanel
	{
		public TScreen()
			: base(null, 0, 0, 320, 240, false, false, false)
		{
		}

		public override int Render()
		{
			CommandLib.ClearScreen();
			return base.Render();
		}

		// Saves an area of the display under a name, to restore it after a popup.
		public string StoreBitmap(int x, int y, int w, int h, string name)
		{
			return CommandLib.BitmapStorefromScreen(x, y, w, h, name);
		}

		// Draws an area saved with StoreBitmap back at x, y.
		public string RecoverBitmap(int x, int y, bool invert, string name)
		{
			return CommandLib.BitmapDisplay(x, y, invert, name);
		}
	}
}
