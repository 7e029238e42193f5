/*
 * Holds one CVDColor and turns it into the view. Setting Color clears the grid, icons and labels,
 * then refills them. The grid is filled first and padded with blank rows. Standard mode then
 * writes colour-group labels; the other mode sets icon images and tooltips. The constructor fixes
 * the layout from the two readonly flags. After that, resizing snaps the grid to whole rows,
 * re-pads it and updates the scroll overlays. Mouse movement over the grid picks the first
 * displayed row. Tips can be set before or after Color, and tooltip texts are applied only once
 * both are present.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SELROTEC.TCC.CVD.Facade;
using SELROTEC.TCC.CVD.Common;

namespace SELROTEC.TCC.CVD.Control
{
	/// <summary>
	/// Shows one paint variant: a formula grid with scroll arrows, difference icons for face and
	/// (in effect mode) flop, and either colour-group labels (standard) or keep and discard
	/// buttons.
	/// </summary>
	public class VariantControl : UserControl
	{
		/// <summary>
		/// Child controls of the grid, not of this control. Their visibility is set by
		/// UpdateScollIndicators, the ScrollIndicators setter and the hover handler.
		/// </summary>
		private readonly ScrollIndicatorOverlay topScrollIndicator;
		private readonly ScrollIndicatorOverlay bottomScrollIndicator;

		/// <summary>
		/// The variant on show. Null means the view has been cleared and not refilled.
		/// </summary>
		private CVDColor color;
		/// <summary>
		/// Supplied from outside and may be null.
		/// </summary>
		private ToolTip tips;
		/// <summary>
		/// Shared by all instances. The paint handler draws it for any icon whose Tag is not an
		/// Image.
		/// </summary>
		private static readonly Image dot = Properties.Resources.Dot;
		/// <summary>
		/// Fixed at construction. When true, colour-group labels replace the icons, arrows and
		/// keep/discard buttons.
		/// </summary>
		private readonly bool standard;
		/// <summary>
		/// True while the grid holds more rows than it displays. Written only through the
		/// ScrollIndicators property.
		/// </summary>
		private bool scrollIndicators;
		/// <summary>
		/// Fixed at construction. When false, the flop row is hidden or only shows the face row in
		/// its place, and flop tooltips and icons are skipped.
		/// </summary>
		private readonly bool effectMode;

		public bool EffectMode{ get { return effectMode; } }

		public VariantControl(bool effectMode, bool standard = false)
		{
			InitializeComponent();
			this.effectMode = effectMode;
			topScrollIndicator = new ScrollIndicatorOverlay
			{
				Top = 0,
				Left = 0,
				Width = mixture.Width,
				Visible = false,
				Direction = Direction.Up,
				Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right,
			};
			mixture.Controls.Add(topScrollIndicator);

			bottomScrollIndicator = new ScrollIndicatorOverlay
			{
				Left = 0,
				Width = mixture.Width,
				Visible = false,
				Direction = Direction.Down,
				Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
			};
			mixture.Controls.Add(bottomScrollIndicator);

			// The overlays live inside the grid, so they must be on top of its other child
			// controls.
			topScrollIndicator.BringToFront();
			bottomScrollIndicator.BringToFront();

			this.standard = standard;
			// With the designer layout (preselect 156 to 176, face at 178, flop at 200, grid at
			// 0), standard effect mode gives the grid 176. Standard mode without effect moves face
			// to 200 and gives the grid 198. Non-standard without effect moves preselect to 178
			// first, then gives the grid 176.
			if (standard)
			{
				this.faceColor.Visible = true;
				this.preselect.Visible = false;
				this.faceImportant.Visible = false;
				if (effectMode)
				{
					this.flopColor.Visible = true;
					this.flopImportant.Visible = false;
					this.mixture.Height = preselect.Bottom - mixture.Top;
				}
				else
				{
					this.flop.Visible = false;
					this.face.Top = flop.Top;
					this.mixture.Height = flop.Top - mixture.Top - 2;
				}	
			}
			else if (!effectMode)
			{
				this.flop.Visible = false;
				this.faceImportant.Visible = false;
				this.preselect.Top = face.Top;
				this.face.Top = flop.Top;
				this.mixture.Height = preselect.Top - mixture.Top - 2;
			}
			// Hooked only after the constructor's own height changes, so those changes skip the
			// snapping in mixture_Resize.
			this.bottomScrollIndicator.Top = this.mixture.Height - this.bottomScrollIndicator.Height;
			this.mixture.Resize += this.mixture_Resize;
		}

		/// <summary>
		/// Setting Height raises Resize again, so the handler unsubscribes while it snaps the
		/// height. The empty-grid row exists only so that Rows[0].Height can be read.
		/// </summary>
		void mixture_Resize(object sender, System.EventArgs e)
		{
			if(this.mixture.RowCount == 0)
			{
				this.mixture.Rows.Add(1);
			}
			this.mixture.Resize -= this.mixture_Resize;

			var height = mixture.Rows[0].Height;
			// Measures the space from the current positions of the panels below the grid, using
			// the same three layouts as the constructor. Those panels are anchored to the bottom,
			// so they move when the control is resized.
			var h = standard ? (effectMode ? preselect.Bottom : flop.Top - mixture.Top) : preselect.Top - mixture.Top - 2;

			// Snaps the grid to a whole number of rows: space 160 with rows of 22 gives 7 rows,
			// height 154, so no row is cut off at the bottom.
			var x = h / height;
			h = x * height;
			this.mixture.Height = h;
			this.bottomScrollIndicator.Top = this.mixture.Height - this.bottomScrollIndicator.Height;

			this.mixture.Resize += this.mixture_Resize;
		}

		public CVDColor Color
		{
			get
			{
				return color;
			}
			set
			{
				// Setting the same instance does nothing. Setting null clears the view without
				// filling it.
				if (value != color)
				{
					color = value;
					this.ClearData();
					if (color != null)
					{
						// UpdateData dereferences color, so it runs only for a non-null value.
						this.UpdateData();
					}
				}
			}
		}

		public ToolTip Tips
		{
			get { return tips; }
			set
			{
				if (value != tips)
				{
					// Takes the texts off the old ToolTip first so it no longer shows them.
					if (tips != null)
						this.ClearToolTips(tips);

					tips = value;

					// Without a color there is no text yet. UpdateData applies the tooltips later
					// if Tips is set by then.
					if (tips != null && color != null)
					{
						this.UpdateToolTips();
					}
				}
			}
		}

		/// <summary>
		/// Needs non-null tips and color, which both callers check. A missing Result removes any
		/// texts left over from before.
		/// </summary>
		void UpdateToolTips()
		{
			var r = this.color.Result;
			if (r == null)
			{
				this.ClearToolTips(tips);
				return;
			}

			var sfdt = CreateHint(r.FaceFirstDescriptionText,    r.FaceSecondDescriptionText,    r.FaceTextureDifferenceText);
			tips.SetToolTip(face, sfdt);
			// Child controls do not show the parent's tooltip, so each one gets the same text.
			foreach (System.Windows.Forms.Control con in  face.Controls) 
			{
				tips.SetToolTip(con, sfdt);
			}

			if (effectMode) 
			{
				var sfdt2 = CreateHint(r.FlopFirstDescriptionText,    r.FlopSecondDescriptionText,    r.FlopTextureDifferenceText);
				tips.SetToolTip(flop, sfdt2);
				foreach (System.Windows.Forms.Control con in  flop.Controls) 
				{
					tips.SetToolTip(con, sfdt2);
				}
			}
		}

		static string CreateHint(string first, string second, string texture)
		{
			// Joins the parts that are not empty with line breaks: ("A", null, "T") gives "A\nT",
			// and all empty gives "".
			var ret = string.IsNullOrEmpty(first) ? "" : first;
			if (!string.IsNullOrEmpty(second))
				ret += (ret == "" ? "" : "\n") + second;
			if (!string.IsNullOrEmpty(texture))
				ret += (ret == "" ? "" : "\n") + texture;
			return ret;
		}

		/// <summary>
		/// Takes the ToolTip as a parameter so the Tips setter can clear the old instance before
		/// the field is replaced. It reaches the same controls that UpdateToolTips sets.
		/// </summary>
		void ClearToolTips(ToolTip tips)
		{
			tips.SetToolTip(face, null);
			foreach (System.Windows.Forms.Control con in face.Controls) 
			{
				tips.SetToolTip(con, null);
			}
			if (effectMode) 
			{
				tips.SetToolTip(flop, null);
				foreach (System.Windows.Forms.Control con in  flop.Controls) 
				{
					tips.SetToolTip(con, null);
				}
			}
		}


		void ClearData()
		{
			this.mixture.Rows.Clear();
			// Standard mode has no icons or tooltips to reset.
			if (standard) 
			{
				this.faceColor.Text = "";
				this.flopColor.Text = "";
				return;
			}

			if (tips != null)
				ClearToolTips (tips);

			// A null Tag makes CVDIcon_Paint draw the dot. Invalidate(true) also repaints the
			// child icon panels.
			lightnessFace.Tag = chromaFace.Tag = hueFace.Tag = textureFace.Tag = null;
			this.faceImportant.Visible = false;
			this.face.Invalidate(true);
			if(effectMode)
			{
				lightnessFlop.Tag = chromaFlop.Tag = hueFlop.Tag = textureFlop.Tag = null;
				this.flopImportant.Visible = false;
				this.flop.Invalidate(true);
			}
		}


		/// <summary>
		/// Called only from the Color setter, right after ClearData. That is why the icons, labels
		/// and arrows start from their cleared state here.
		/// </summary>
		void UpdateData()
		{
			// In button text, "&" makes the next character an underlined access key.
			this.select.Text = color.FenbelixCode.Replace("(", "( &").Replace(")", " )");

			this.UpdateFormula();	

			if (standard) {
				// The calculation supplies both the colour groups and the culture. The enum's type
				// converter turns each group into display text in that culture.
				var calc = new CVDCalculation (color.Measurement);
				var conv = TypeDescriptor.GetConverter (typeof(ColorGroupEnum));
				this.faceColor.Text = conv.ConvertToString (null, calc.Culture, calc.FaceColorGroup);
				if (effectMode) {
					this.flopColor.Text = conv.ConvertToString (null, calc.Culture, calc.FlopColorGroup);
				}
			} else {
				this.UpdateCVDicons ();
				if (tips != null)
					this.UpdateToolTips ();
			}
		}

		void UpdateFormula()
		{
			if (color == null)
			{
				return;
			}
			if (color.Formula != null)
			{
				foreach (var f in color.Formula) 
				{
					// The first and last columns stay empty and only pad the name and
					// concentration.
					this.mixture.Rows.Add(null, f.Key, f.Value);
				}
			}
			// An empty formula still gets one blank row so UpdateEmptyFormulaRows can read
			// Rows[0].Height.
			if (this.mixture.RowCount == 0)
			{
				this.mixture.Rows.Add(1);
			}
			UpdateEmptyFormulaRows();
			this.EvaluateScrollIndicatorNeed();
		}

		/// <summary>
		/// Also runs on every grid size change. With no color, it does nothing, so a cleared grid
		/// stays empty.
		/// </summary>
		private void UpdateEmptyFormulaRows () 
		{
			if (mixture.RowCount == 0 || color == null) 
			{
				return;
			}
			var rowHeight = mixture.Rows[0].Height;
			var visibleRowCount = mixture.ClientSize.Height/rowHeight;
			// Pads with blank rows so the striped rows fill the grid. With 7 visible rows and 3
			// formula entries, 4 blank rows are added. Rows are only taken off the end, never
			// below the formula count.
			var rowCount = Math.Max(visibleRowCount, color.Formula == null ? 0 : color.Formula.Count);

			// Example: shrinking from 7 to 5 visible rows with 3 entries gives diff -2, and the
			// loop removes the last two blank rows.
			var diff = rowCount - mixture.RowCount;
			if (diff == 0) 
			{
				return;
			} 
			else if (diff > 0) 
			{
				this.mixture.Rows.Add(diff);
			} else 
			{
				while (diff++ < 0) 
				{
					this.mixture.Rows.RemoveAt(this.mixture.Rows.Count-1);
				}
			}
		}

		void UpdateCVDicons()
		{
			var r = color.Result;

			// With no Result, the icons and arrows keep the cleared state ClearData left.
			if (r == null)
			{
				return;
			}
			var d = r.FaceColorDifference;
			// CVDIcon_Paint draws the Tag image, and it draws the dot when the Tag is null.
			lightnessFace.Tag = (d.LightnessLevel == Lightness.Light) ? dot : color.FaceLightness;
			chromaFace.Tag = (d.ColorAmountLevel == Chroma.More) ? dot : color.FaceChroma;
			hueFace.Tag = (d.HueDirectionLevel == HueDirection.Undefined) ? dot : color.FaceHue;
			textureFace.Tag = (r.FaceTextureDifference == Texture.Diff) ? dot : color.FaceTexture;

			if (effectMode)
			{
				d = r.FlopColorDifference;
				lightnessFlop.Tag = (d.LightnessLevel == Lightness.Light) ? dot : color.FlopLightness;
				chromaFlop.Tag = (d.ColorAmountLevel == Chroma.More) ? dot : color.FlopChroma;
				hueFlop.Tag = (d.HueDirectionLevel == HueDirection.Undefined) ? dot : color.FlopHue;
				textureFlop.Tag = (r.FlopTextureDifference == Texture.Diff) ? dot : color.FlopTexture;
			}
			switch (color.SignificantAngleDifference)
			{
			case SignificantAngle.None:
				this.faceImportant.Visible = false;
				this.flopImportant.Visible = false;
				break;
			case SignificantAngle.Face:
				// Arrows only ever show in effect mode.
				this.faceImportant.Visible = this.effectMode;
				this.flopImportant.Visible = false;
				break;
			case SignificantAngle.Flop:
				this.faceImportant.Visible = false;
				this.flopImportant.Visible = this.effectMode;
				break;
			}
			// Repaints the icon panels so CVDIcon_Paint draws the new Tags.
			this.face.Invalidate(true);
			if (effectMode)
				this.flop.Invalidate(true);
		}

		private void topButtons_Resize(object sender, EventArgs e) 
		{
			// Keep takes the odd pixel: a width of 155 gives discard 77 and keep 78.
			this.discard.Width = preselect.ClientSize.Width / 2;
			this.keep.Width = preselect.ClientSize.Width - discard.Width;
		}

		/// <summary>
		/// Acts only when the value changes. While it stays true, callers must refresh the overlays
		/// themselves.
		/// </summary>
		protected bool ScrollIndicators
		{
			get
			{
				return scrollIndicators;
			}
			set
			{
				if (value != scrollIndicators )
				{
					scrollIndicators = value;
					if (value)
					{
						this.UpdateScollIndicators();
					} 
					else
					{
						this.topScrollIndicator.Visible = false;
						this.bottomScrollIndicator.Visible = false;
					}
				}
			}
		}

		/// <summary>
		/// Called after the rows change or the grid is resized, when both the row count and the
		/// displayed count may differ.
		/// </summary>
		void EvaluateScrollIndicatorNeed()
		{
			var old = this.scrollIndicators;
			//both can be needed at the same time in case the first row is somewhere in the middle, but only the last row is visible
			this.ScrollIndicators = mixture.Rows.Count > this.mixture.DisplayedRowCount(false);
			// The flag stayed true, so the setter did nothing; the overlays are refreshed here
			// instead.
			if (old && scrollIndicators) 
			{
				this.UpdateScollIndicators();
			}

		}

		void UpdateScollIndicators()
		{
			//maxScrollValue: the count of scroll positions, which is the row count minus the non-integer-rounded row count visible on the screen
			var maxScrollValue = mixture.Rows.Count - mixture.DisplayedRowCount(false);
			// Example: 10 rows with 7 displayed gives 3. First row 0 shows only the bottom arrow,
			// 1 or 2 show both, and 3 shows only the top arrow.
			if (maxScrollValue > 0)
			{
				this.topScrollIndicator.Visible = mixture.FirstDisplayedScrollingRowIndex > 0;
				this.bottomScrollIndicator.Visible = mixture.FirstDisplayedScrollingRowIndex < maxScrollValue;
			} 
			else
			{
				this.topScrollIndicator.Visible = false;
				this.bottomScrollIndicator.Visible = false;
			}
		}

		/// <summary>
		/// Hooked in InitializeComponent, so it also runs after the height snapping in
		/// mixture_Resize.
		/// </summary>
		void mixture_SizeChanged(object sender, System.EventArgs e)
		{
			UpdateEmptyFormulaRows();
			this.EvaluateScrollIndicatorNeed();
		}

		private void VariantControl_MouseMove(object sender, MouseEventArgs e)
		{
			// e.Location is in this control's coordinates, so it is tested against the grid's
			// Bounds.
			if (!this.mixture.Bounds.Contains(e.Location))
				return;

			var maxScrollValue = mixture.Rows.Count - mixture.DisplayedRowCount(false);
			if (maxScrollValue <= 0)
				return;

			// Hover scrolling: the grid height is split into maxScrollValue + 1 bands, one per
			// first-row position. With height 154 and 3 positions left, each band is 38, so Y 80
			// shows row 2 first.
			var part = this.mixture.ClientSize.Height / (maxScrollValue + 1);
			var old = this.mixture.FirstDisplayedScrollingRowIndex;
			mixture.FirstDisplayedScrollingRowIndex = (e.Y - this.mixture.Top) / part;
			// If the band did not change, the overlays and the repaint are skipped.
			if (mixture.FirstDisplayedScrollingRowIndex == old)
				return;
			this.topScrollIndicator.Visible = mixture.FirstDisplayedScrollingRowIndex > 0;
			this.bottomScrollIndicator.Visible = mixture.FirstDisplayedScrollingRowIndex < maxScrollValue;
			// Repaints the grid so its rows and the overlays on top of it are drawn for the new
			// position.
			this.mixture.Invalidate();
		}

		private void CVDIcon_Paint(object sender, PaintEventArgs e)
		{
			var ctrl = sender as Panel;
			// Fits the image inside the padded area, keeping its aspect ratio and only ever
			// shrinking it. In a 20x20 panel with padding 2 the area is 17x17, so a 32x16 image
			// becomes 17x8.
			var img = ctrl.Tag as Image ?? dot;
			var imgRec = ctrl.ClientRectangle;
			imgRec = new Rectangle(imgRec.Left + ctrl.Padding.Left, ctrl.ClientRectangle.Top + ctrl.Padding.Top, ctrl.ClientRectangle.Width - ctrl.Padding.Horizontal+1, ctrl.ClientRectangle.Height - ctrl.Padding.Vertical+1);
			var dest = new Rectangle(0, 0, img.Width, img.Height);



			if (img.Height > imgRec.Height)
			{
				var multi = (double)imgRec.Height / (double)img.Height;
				dest.Height = imgRec.Height;
				dest.Width = (int)(multi * img.Width);
			}
			if (dest.Width > imgRec.Width)
			{
				var multi = (double)imgRec.Width / (double)dest.Width;
				dest.Width = imgRec.Width;
				dest.Height = (int)(multi * img.Height);
			}
			// Centres within the whole panel size, then shifts by the padding and back one pixel.
			// For a 17x8 image in a 20x20 panel with padding 2, this gives x = 2 + 1 - 1 = 2 and y
			// = 2 + 6 - 1 = 7.
			dest.Offset(imgRec.Left + (ctrl.Width - dest.Width) / 2 - 1, imgRec.Top + (ctrl.Height - dest.Height) / 2 - 1);
			e.Graphics.DrawImage(img, dest);
		}

		private IContainer components;
		internal Button select;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
		internal Panel faceImportant;
		internal Panel lightnessFace;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
		internal Panel chromaFace;
		internal Panel hueFace;
		internal Panel textureFace;
		/// <summary>
		/// Read-only, disabled and without scroll bars. In this class, its first displayed row is
		/// changed only by the hover handler.
		/// </summary>
		internal DataGridView mixture;
		internal Panel flopImportant;
		internal Panel lightnessFlop;
		internal Panel chromaFlop;
		internal Panel hueFlop;
		internal Panel textureFlop;
		/// <summary>
		/// Holds keep and discard. topButtons_Resize splits its width between them, and it is
		/// hidden in standard mode.
		/// </summary>
		private Panel preselect;
		internal Button discard;
		internal Button keep;
		internal Panel face;
		internal Panel flop;
		internal Label faceColor;
		internal Label flopColor;
		private PictureBox faceIcon;
		private PictureBox flopIcon;
		/// <summary>
		/// The four columns added to the grid, in this order. The outer two fill the leftover width
		/// with equal weight, so the name and concentration columns sit in the middle.
		/// </summary>
		private DataGridViewTextBoxColumn varLeft;
		private DataGridViewTextBoxColumn varName;
		private DataGridViewTextBoxColumn varConcentration;
		private DataGridViewTextBoxColumn varRight;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates and places the child controls and hooks most handlers: Paint on the eight icon
		/// panels, SizeChanged on the grid, Resize on preselect and MouseMove on this control. The
		/// grid's Resize handler is hooked later, at the end of the constructor.
		/// </summary>
		private void InitializeComponent()
		{
			var dataGridViewCellStyle1 = new DataGridViewCellStyle();
			var dataGridViewCellStyle2 = new DataGridViewCellStyle();
			var dataGridViewCellStyle3 = new DataGridViewCellStyle();
			var dataGridViewCellStyle4 = new DataGridViewCellStyle();
			var dataGridViewCellStyle5 = new DataGridViewCellStyle();
			var dataGridViewCellStyle6 = new DataGridViewCellStyle();
			this.select = new Button();
			this.lightnessFace = new Panel();
			this.face = new Panel();
			this.faceIcon = new PictureBox();
			this.faceColor = new Label();
			this.faceImportant = new Panel();
			this.chromaFace = new Panel();
			this.hueFace = new Panel();
			this.textureFace = new Panel();
			this.mixture = new DataGridView();
			this.flop = new Panel();
			this.flopIcon = new PictureBox();
			this.flopColor = new Label();
			this.flopImportant = new Panel();
			this.lightnessFlop = new Panel();
			this.chromaFlop = new Panel();
			this.hueFlop = new Panel();
			this.textureFlop = new Panel();
			this.preselect = new Panel();
			this.discard = new Button();
			this.keep = new Button();
			this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn4 = new DataGridViewTextBoxColumn();
			this.varLeft = new DataGridViewTextBoxColumn();
			this.varName = new DataGridViewTextBoxColumn();
			this.varConcentration = new DataGridViewTextBoxColumn();
			this.varRight = new DataGridViewTextBoxColumn();
			this.face.SuspendLayout();
			((ISupportInitialize)this.faceIcon).BeginInit();
			((ISupportInitialize)this.mixture).BeginInit();
			this.flop.SuspendLayout();
			((ISupportInitialize)this.flopIcon).BeginInit();
			this.preselect.SuspendLayout();
			this.SuspendLayout();
			// select
			this.select.BackColor = System.Drawing.Color.DarkGray;
			this.select.Dock = DockStyle.Bottom;
			this.select.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
			this.select.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.select.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
			this.select.FlatStyle = FlatStyle.Popup;
			this.select.ForeColor = SystemColors.ControlText;
			this.select.Location = new Point(0, 222);
			this.select.Margin = new Padding(0);
			this.select.Name = "select";
			this.select.Size = new Size(154, 23);
			this.select.TabIndex = 37;
			this.select.Text = "Select";
			this.select.UseVisualStyleBackColor = false;
			// lightnessFace
			this.lightnessFace.Anchor = AnchorStyles.Top;
			this.lightnessFace.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.lightnessFace.Location = new Point(55, 0);
			this.lightnessFace.Margin = new Padding(0);
			this.lightnessFace.Name = "lightnessFace";
			this.lightnessFace.Padding = new Padding(2);
			this.lightnessFace.Size = new Size(20, 20);
			this.lightnessFace.TabIndex = 4;
			this.lightnessFace.Paint += new PaintEventHandler(this.CVDIcon_Paint);
			// face
			this.face.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.face.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.face.Controls.Add(this.faceIcon);
			this.face.Controls.Add(this.faceColor);
			this.face.Controls.Add(this.faceImportant);
			this.face.Controls.Add(this.lightnessFace);
			this.face.Controls.Add(this.chromaFace);
			this.face.Controls.Add(this.hueFace);
			this.face.Controls.Add(this.textureFace);
			this.face.Location = new Point(0, 178);
			this.face.Name = "face";
			this.face.Size = new Size(154, 20);
			this.face.TabIndex = 39;
			// faceIcon
			this.faceIcon.Anchor = AnchorStyles.Top;
			this.faceIcon.Image = Properties.Resources.Face;
			this.faceIcon.Location = new Point(26, -2);
			this.faceIcon.Name = "faceIcon";
			this.faceIcon.Size = new Size(32, 20);
			this.faceIcon.TabIndex = 7;
			this.faceIcon.TabStop = false;
			// faceColor
			this.faceColor.Anchor = AnchorStyles.Top;
			this.faceColor.BackColor = System.Drawing.Color.Transparent;
			this.faceColor.Location = new Point(64, 0);
			this.faceColor.Name = "faceColor";
			this.faceColor.Size = new Size(71, 20);
			this.faceColor.TabIndex = 6;
			this.faceColor.TextAlign = ContentAlignment.MiddleRight;
			this.faceColor.Visible = false;
			// faceImportant
			this.faceImportant.Anchor = AnchorStyles.Top;
			this.faceImportant.BackgroundImage = Properties.Resources.ArrowRight;
			this.faceImportant.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.faceImportant.Location = new Point(2, 0);
			this.faceImportant.Margin = new Padding(0);
			this.faceImportant.Name = "faceImportant";
			this.faceImportant.Size = new Size(20, 20);
			this.faceImportant.TabIndex = 5;
			// chromaFace
			this.chromaFace.Anchor = AnchorStyles.Top;
			this.chromaFace.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.chromaFace.Location = new Point(75, 0);
			this.chromaFace.Margin = new Padding(0);
			this.chromaFace.Name = "chromaFace";
			this.chromaFace.Padding = new Padding(2);
			this.chromaFace.Size = new Size(20, 20);
			this.chromaFace.TabIndex = 3;
			this.chromaFace.Paint += new PaintEventHandler(this.CVDIcon_Paint);
			// hueFace
			this.hueFace.Anchor = AnchorStyles.Top;
			this.hueFace.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.hueFace.Location = new Point(95, 0);
			this.hueFace.Margin = new Padding(0);
			this.hueFace.Name = "hueFace";
			this.hueFace.Padding = new Padding(2);
			this.hueFace.Size = new Size(20, 20);
			this.hueFace.TabIndex = 2;
			this.hueFace.Paint += new PaintEventHandler(this.CVDIcon_Paint);
			// textureFace
			this.textureFace.Anchor = AnchorStyles.Top;
			this.textureFace.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.textureFace.Location = new Point(115, 0);
			this.textureFace.Margin = new Padding(0);
			this.textureFace.Name = "textureFace";
			this.textureFace.Padding = new Padding(2);
			this.textureFace.Size = new Size(20, 20);
			this.textureFace.TabIndex = 0;
			this.textureFace.Paint += new PaintEventHandler(this.CVDIcon_Paint);
			// mixture
			this.mixture.AllowUserToAddRows = false;
			this.mixture.AllowUserToDeleteRows = false;
			this.mixture.AllowUserToResizeColumns = false;
			this.mixture.AllowUserToResizeRows = false;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(132, 132, 132);
			dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(132, 132, 132);
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
			this.mixture.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.mixture.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.mixture.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			this.mixture.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
			this.mixture.BorderStyle = BorderStyle.None;
			this.mixture.CellBorderStyle = DataGridViewCellBorderStyle.None;
			this.mixture.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
			this.mixture.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.mixture.ColumnHeadersVisible = false;
			this.mixture.Columns.AddRange(new DataGridViewColumn[] { this.varLeft, this.varName, this.varConcentration, this.varRight });
			this.mixture.Enabled = false;
			this.mixture.Location = new Point(0, 0);
			this.mixture.Name = "mixture";
			this.mixture.ReadOnly = true;
			this.mixture.RowHeadersVisible = false;
			dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(140, 140, 140);
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(140, 140, 140);
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
			this.mixture.RowsDefaultCellStyle = dataGridViewCellStyle2;
			this.mixture.ScrollBars = ScrollBars.None;
			this.mixture.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.mixture.Size = new Size(154, 154);
			this.mixture.StandardTab = true;
			this.mixture.TabIndex = 40;
			this.mixture.TabStop = false;
			this.mixture.SizeChanged += new EventHandler(this.mixture_SizeChanged);
			// flop
			this.flop.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.flop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.flop.Controls.Add(this.flopIcon);
			this.flop.Controls.Add(this.flopColor);
			this.flop.Controls.Add(this.flopImportant);
			this.flop.Controls.Add(this.lightnessFlop);
			this.flop.Controls.Add(this.chromaFlop);
			this.flop.Controls.Add(this.hueFlop);
			this.flop.Controls.Add(this.textureFlop);
			this.flop.Location = new Point(0, 200);
			this.flop.Name = "flop";
			this.flop.Size = new Size(154, 20);
			this.flop.TabIndex = 38;
			// flopIcon
			this.flopIcon.Anchor = AnchorStyles.Top;
			this.flopIcon.Image = Properties.Resources.Flop;
			this.flopIcon.Location = new Point(25, 0);
			this.flopIcon.Name = "flopIcon";
			this.flopIcon.Size = new Size(30, 20);
			this.flopIcon.TabIndex = 8;
			this.flopIcon.TabStop = false;
			// flopColor
			this.flopColor.Anchor = AnchorStyles.Top;
			this.flopColor.BackColor = System.Drawing.Color.Transparent;
			this.flopColor.Location = new Point(64, 0);
			this.flopColor.Name = "flopColor";
			this.flopColor.Size = new Size(71, 20);
			this.flopColor.TabIndex = 8;
			this.flopColor.TextAlign = ContentAlignment.MiddleRight;
			this.flopColor.Visible = false;
			// flopImportant
			this.flopImportant.Anchor = AnchorStyles.Top;
			this.flopImportant.BackgroundImage = Properties.Resources.ArrowRight;
			this.flopImportant.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.flopImportant.Location = new Point(2, 0);
			this.flopImportant.Margin = new Padding(0);
			this.flopImportant.Name = "flopImportant";
			this.flopImportant.Size = new Size(20, 20);
			this.flopImportant.TabIndex = 7;
			// lightnessFlop
			this.lightnessFlop.Anchor = AnchorStyles.Top;
			this.lightnessFlop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.lightnessFlop.Location = new Point(55, 0);
			this.lightnessFlop.Margin = new Padding(0);
			this.lightnessFlop.Name = "lightnessFlop";
			this.lightnessFlop.Padding = new Padding(2);
			this.lightnessFlop.Size = new Size(20, 20);
			this.lightnessFlop.TabIndex = 6;
			this.lightnessFlop.Paint += new PaintEventHandler(this.CVDIcon_Paint);
			// chromaFlop
			this.chromaFlop.Anchor = AnchorStyles.Top;
			this.chromaFlop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.chromaFlop.Location = new Point(75, 0);
			this.chromaFlop.Margin = new Padding(0);
			this.chromaFlop.Name = "chromaFlop";
			this.chromaFlop.Padding = new Padding(2);
			this.chromaFlop.Size = new Size(20, 20);
			this.chromaFlop.TabIndex = 5;
			this.chromaFlop.Paint += new PaintEventHandler(this.CVDIcon_Paint);
			// hueFlop
			this.hueFlop.Anchor = AnchorStyles.Top;
			this.hueFlop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.hueFlop.Location = new Point(95, 0);
			this.hueFlop.Margin = new Padding(0);
			this.hueFlop.Name = "hueFlop";
			this.hueFlop.Padding = new Padding(2);
			this.hueFlop.Size = new Size(20, 20);
			this.hueFlop.TabIndex = 4;
			this.hueFlop.Paint += new PaintEventHandler(this.CVDIcon_Paint);
			// textureFlop
			this.textureFlop.Anchor = AnchorStyles.Top;
			this.textureFlop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.textureFlop.Location = new Point(115, 0);
			this.textureFlop.Margin = new Padding(0);
			this.textureFlop.Name = "textureFlop";
			this.textureFlop.Padding = new Padding(2);
			this.textureFlop.Size = new Size(20, 20);
			this.textureFlop.TabIndex = 3;
			this.textureFlop.Paint += new PaintEventHandler(this.CVDIcon_Paint);
			// preselect
			this.preselect.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.preselect.Controls.Add(this.discard);
			this.preselect.Controls.Add(this.keep);
			this.preselect.Location = new Point(0, 156);
			this.preselect.Name = "preselect";
			this.preselect.Size = new Size(154, 20);
			this.preselect.TabIndex = 41;
			this.preselect.Resize += new EventHandler(this.topButtons_Resize);
			// discard
			this.discard.BackColor = System.Drawing.Color.DarkGray;
			this.discard.Dock = DockStyle.Right;
			this.discard.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
			this.discard.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.discard.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
			this.discard.FlatStyle = FlatStyle.Popup;
			this.discard.ForeColor = SystemColors.ControlText;
			this.discard.Image = Properties.Resources.X;
			this.discard.Location = new Point(77, 0);
			this.discard.Margin = new Padding(0);
			this.discard.Name = "discard";
			this.discard.Size = new Size(77, 20);
			this.discard.TabIndex = 39;
			this.discard.UseVisualStyleBackColor = false;
			// keep
			this.keep.BackColor = System.Drawing.Color.DarkGray;
			this.keep.Dock = DockStyle.Left;
			this.keep.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
			this.keep.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.keep.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
			this.keep.FlatStyle = FlatStyle.Popup;
			this.keep.ForeColor = SystemColors.ControlText;
			this.keep.Image = Properties.Resources.Check;
			this.keep.Location = new Point(0, 0);
			this.keep.Margin = new Padding(0);
			this.keep.Name = "keep";
			this.keep.Size = new Size(77, 20);
			this.keep.TabIndex = 38;
			this.keep.UseVisualStyleBackColor = false;
			// dataGridViewTextBoxColumn1
			this.dataGridViewTextBoxColumn1.FillWeight = 50f;
			this.dataGridViewTextBoxColumn1.HeaderText = "L";
			this.dataGridViewTextBoxColumn1.MinimumWidth = 4;
			this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
			this.dataGridViewTextBoxColumn1.ReadOnly = true;
			this.dataGridViewTextBoxColumn1.Width = 5;
			// dataGridViewTextBoxColumn2
			this.dataGridViewTextBoxColumn2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
			this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle3;
			this.dataGridViewTextBoxColumn2.FillWeight = 40f;
			this.dataGridViewTextBoxColumn2.HeaderText = "Name";
			this.dataGridViewTextBoxColumn2.MinimumWidth = 50;
			this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
			this.dataGridViewTextBoxColumn2.ReadOnly = true;
			this.dataGridViewTextBoxColumn2.Resizable = DataGridViewTriState.False;
			this.dataGridViewTextBoxColumn2.Width = 50;
			// dataGridViewTextBoxColumn3
			this.dataGridViewTextBoxColumn3.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle4;
			this.dataGridViewTextBoxColumn3.FillWeight = 40f;
			this.dataGridViewTextBoxColumn3.HeaderText = "Concentration";
			this.dataGridViewTextBoxColumn3.MinimumWidth = 50;
			this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
			this.dataGridViewTextBoxColumn3.ReadOnly = true;
			this.dataGridViewTextBoxColumn3.Width = 50; // the minimum width; .NET raises a smaller width to it, Mono throws
			// dataGridViewTextBoxColumn4
			this.dataGridViewTextBoxColumn4.FillWeight = 50f;
			this.dataGridViewTextBoxColumn4.HeaderText = "R";
			this.dataGridViewTextBoxColumn4.MinimumWidth = 4;
			this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
			this.dataGridViewTextBoxColumn4.ReadOnly = true;
			this.dataGridViewTextBoxColumn4.Width = 6;
			// varLeft
			this.varLeft.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			this.varLeft.FillWeight = 30f;
			this.varLeft.HeaderText = "L";
			this.varLeft.MinimumWidth = 2;
			this.varLeft.Name = "varLeft";
			this.varLeft.ReadOnly = true;
			// varName
			this.varName.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
			this.varName.DefaultCellStyle = dataGridViewCellStyle5;
			this.varName.FillWeight = 40f;
			this.varName.HeaderText = "Name";
			this.varName.MinimumWidth = 50;
			this.varName.Name = "varName";
			this.varName.ReadOnly = true;
			this.varName.Resizable = DataGridViewTriState.False;
			this.varName.Width = 50;
			// varConcentration
			this.varConcentration.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.varConcentration.DefaultCellStyle = dataGridViewCellStyle6;
			this.varConcentration.HeaderText = "Concentration";
			this.varConcentration.MinimumWidth = 30;
			this.varConcentration.Name = "varConcentration";
			this.varConcentration.ReadOnly = true;
			this.varConcentration.Width = 30;
			// varRight
			this.varRight.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			this.varRight.FillWeight = 30f;
			this.varRight.HeaderText = "R";
			this.varRight.MinimumWidth = 2;
			this.varRight.Name = "varRight";
			this.varRight.ReadOnly = true;
			// VariantControl
			this.AutoScaleDimensions = new SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.preselect);
			this.Controls.Add(this.select);
			this.Controls.Add(this.face);
			this.Controls.Add(this.flop);
			this.Controls.Add(this.mixture);
			this.Margin = new Padding(0);
			this.Name = "VariantControl";
			this.Size = new Size(154, 245);
			this.MouseMove += new MouseEventHandler(this.VariantControl_MouseMove);
			this.face.ResumeLayout(false);
			((ISupportInitialize)this.faceIcon).EndInit();
			((ISupportInitialize)this.mixture).EndInit();
			this.flop.ResumeLayout(false);
			((ISupportInitialize)this.flopIcon).EndInit();
			this.preselect.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
