/*
 * Draws a filled triangle pointing up, down, left or right, centred in the padded area of a
 * transparent control that cannot be selected. The triangle takes its colour from ForeColor, which
 * defaults to semi-transparent black. Setting Direction to a new value triggers a repaint.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace SELROTEC.TCC.CVD.Control
{
	public class ScrollIndicatorOverlay : System.Windows.Forms.Control
	{
		private Direction direction;
		public Direction Direction {
			get {
				return this.direction;
			}
			set {
				// The control is only invalidated when the value really changes, so setting the
				// same direction again does not repaint.
				if (value != this.direction) {
					this.direction = value;
					this.Invalidate();
				}
			}
		}


		public ScrollIndicatorOverlay()
		{
			this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
			// The control is not Opaque, so its transparent background is still painted, and it is
			// not Selectable, so it never takes focus.
			this.SetStyle(ControlStyles.ContainerControl | ControlStyles.Opaque | ControlStyles.Selectable, false);
			this.BackColor = System.Drawing.Color.Transparent;
			this.ForeColor = System.Drawing.Color.FromArgb(80, Color.Black);
			this.Padding = new Padding(4);
			this.Height = 18;
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			int w = this.Width - this.Padding.Horizontal;
			int h = this.Height - this.Padding.Vertical;
			// With the default padding of 4 on each side and a height of 18, h is 10; a control
			// too small to fit its padding draws nothing.
			if (w <= 0 || h <= 0) {
				return;
			}

			// The triangle fits a square with side min(w, h), and a is half that side; for a width
			// of 40, w=32, h=10, a=5, cx=16, cy=5, so Up puts the apex at (20,4) and the base from
			// (15,14) to (25,14).
			int size = Math.Min(w, h);
			float a = size / 2.0f;
			float cx = w / 2.0f;
			float cy = h / 2.0f;

			int px = this.Padding.Left;
			int py = this.Padding.Top;

			// The shared Graphics smoothing mode is saved here and restored after filling.
			var smooth = e.Graphics.SmoothingMode;
			e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
			var ps = new PointF[3];
			// Any other Direction value leaves all three points at (0,0), so nothing visible is
			// filled.
			switch (this.Direction) {
			case Control.Direction.Up:
				ps[0].X = px + cx - a;
				ps[0].Y = py + cy + a;

				ps[1].X = px + cx;
				ps[1].Y = py + cy - a;

				ps[2].X = px + cx + a;
				ps[2].Y = py + cy + a;
				break;
			case Control.Direction.Down:
				ps[0].X = px + cx - a;
				ps[0].Y = py + cy - a;

				ps[1].X = px + cx;
				ps[1].Y = py + cy + a;

				ps[2].X = px + cx + a;
				ps[2].Y = py + cy - a;
				break;
			case Control.Direction.Left:
				ps[0].X = px + cx + a;
				ps[0].Y = py + cy - a;

				ps[1].X = px + cx - a;
				ps[1].Y = py + cy + 0;

				ps[2].X = px + cx + a;
				ps[2].Y = py + cy + a;
				break;
			case Control.Direction.Right:
				ps[0].X = px + cx - a;
				ps[0].Y = py + cy - a;

				ps[1].X = px + cx + a;
				ps[1].Y = py + cy + 0;

				ps[2].X = px + cx - a;
				ps[2].Y = py + cy + a;
				break;
			}

			using (var brush = new System.Drawing.SolidBrush(this.ForeColor)) {
				e.Graphics.FillPolygon(brush, ps);
			}
			e.Graphics.SmoothingMode = smooth;
		}
	}
}
