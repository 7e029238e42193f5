/*
 * Simulates a terminal's displays as Windows Forms picture boxes. TermScreen shows a 320x240
 * bitmap. ScaleScreen redraws the signed reading from Globals.ScaleWeight each time it paints.
 * TonerBar fills a horizontal bar in proportion to that weight, marks the lower limit, target and
 * upper limit with ticks through the shared Globals.gr graphics, and then invalidates Globals.TS.
 * StoredBitmap pairs a name with a bitmap.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalteNo.Simulator
{
	public class TermScreen : PictureBox
	{
		/// <summary>
		/// Static, so every TermScreen instance shares one backing bitmap.
		/// </summary>
		public static Bitmap EcoScreen = new Bitmap(320, 240);
		public bool WeightBar = false;
        public bool TonerBar = true;

		public TermScreen()
		{
		}
		public TermScreen(int x, int y)
		{
			((System.ComponentModel.ISupportInitialize)this).BeginInit();

			this.Location = new Point(x, y);
			this.Size = new Size(320, 240);
			this.BackColor = Globals.col_EcoWhite;
			// The control shows the shared bitmap, so anything drawn into EcoScreen appears once
			// the control is invalidated.
			this.Image = EcoScreen;

			((System.ComponentModel.ISupportInitialize)this).EndInit();
		}
		protected override void OnPaint(PaintEventArgs pe)
		{
			base.OnPaint(pe);
		}
	}

	public class ScaleScreen : PictureBox
	{
		public Bitmap EcoScreen = new Bitmap(200, 34);
		public ScaleScreen()
		{
		}
		protected override void OnPaint(PaintEventArgs pe)
		{
			Graphics gr = pe.Graphics;

			// The sign is drawn apart from the digits: plus sits higher, minus lower, and a zero
			// weight shows no sign.
			if (Globals.ScaleWeight > 0)
			{
				using (Font fo = new Font("Courier New", 10.0f))
				{
					gr.DrawString("+", fo, Globals.EcoBlack, 5, 5);
				}
			}
			if (Globals.ScaleWeight < 0)
			{
				using (Font fo = new Font("Courier New", 10.0f))
				{
					gr.DrawString("-", fo, Globals.EcoBlack, 5, 15);
				}
			}
			// Seven spaces of padding right-align the digits in six characters; for example -12.34
			// becomes 12.3 and is drawn as "  12.3". Only the last six characters are kept.
			string bar = "       " + Math.Round(Math.Abs(Globals.ScaleWeight), 1).ToString("F1");

			using (Font fo = new Font("Courier New", 24))
			{
				gr.DrawString(bar.Substring(bar.Length - 6, 6), fo, Globals.EcoBlack, 50, 0);
			}
			using (Font fo = new Font("Courier New", 12))
			{
				gr.DrawString("g", fo, Globals.EcoBlack, 170, 10);
			}

			base.OnPaint(pe);
		}

	}

	public class TonerBar
	{
		public double _offset = 0.0;
		public double _sensitivity = 0.0;
		public int _left = 0;
		public int _top = 0;
		public int _width = 0;
		public double _lowerLimit = 0.0;
		public double _target = 0.0;
		public double _upperLimit = 0.0;
		public bool _log = false;

		public TonerBar()
		{
		}
		public TonerBar(double offset, double sensitivity, int left, int top, int width, double lowerLimit, double target, double upperLimit, bool log)
		{
			_offset = offset;
			_sensitivity = sensitivity;
			_left = left;
			_top = top;
			_width = width;
			_lowerLimit = lowerLimit;
			_target = target;
			_upperLimit = upperLimit;
			_log = log;
		}

		private void DrawBar()
		{
			Brush bs = (Brush)Globals.EcoWhite;

			Globals.gr.FillPolygon(bs, new PointF[] { new Point(_left, _top), new Point(_left + _width, _top), new Point(_left + _width, _top + 20), new Point(_left, _top + 20), new Point(_left, _top) });

			// The filled width in pixels is the weight times _sensitivity, truncated; for example
			// weight 50 and sensitivity 2 give 100 pixels.
			int temp = (int)(Globals.ScaleWeight * _sensitivity);
			bs = Brushes.LightBlue;
			Globals.gr.FillPolygon(bs, new PointF[] { new Point(_left, _top), new Point(_left + temp, _top), new Point(_left + temp, _top + 20), new Point(_left, _top + 20), new Point(_left, _top) });

			// Each tick hangs 5 pixels below the 20-pixel bar, placed with the same scale as the
			// fill, measured from _left.
			temp = (int)(_left + _lowerLimit * _sensitivity);
			using (Pen p = new Pen(Globals.EcoBlack))
			{
				Globals.gr.DrawLine(p, new Point(temp, _top + 20), new Point(temp, _top + 25));
			}
			temp = (int)(_left + _target * _sensitivity);
			using (Pen p = new Pen(Globals.EcoBlack))
			{
				Globals.gr.DrawLine(p, new Point(temp, _top + 20), new Point(temp, _top + 25));

				temp = (int)(_left + _upperLimit * _sensitivity);
				Globals.gr.DrawLine(p, new Point(temp, _top + 20), new Point(temp, _top + 25));
			}

			Globals.gr.DrawImage(Globals.EcoScreen, 0, 0);
			Globals.TS.Invalidate();
		}

	}

	public class StoredBitmap
	{
		public string Name = "";
		public Bitmap Image = null;

		public StoredBitmap(string name, Bitmap image)
		{
			Name = name;
			Image = image;
		}
	}
}
