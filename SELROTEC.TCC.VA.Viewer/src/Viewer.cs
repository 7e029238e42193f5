/*
 * Shows a column of vehicle-size pictures and a paint bucket beside an ImageMap, and passes
 * settings from the host form straight through to that ImageMap. Clicking a picture reads the car
 * type stored in its Tag and copies the paint bucket's correction into VehicleBuilder's static
 * Correction. It then rebuilds the ImageMap's builder for that type, resizes the ImageMap to the
 * builder's points and borders the chosen picture. State changes raised by the ImageMap are raised
 * again through VehicleStateViewChanged, with the Viewer as sender.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SELROTEC.TCC.VA.Control;
using SELROTEC.TCC.VA.Core.Builder;
using SELROTEC.TCC.VA.Core.Model.Enums;
using SELROTEC.TCC.VA.Core.Model.Events.Args;

namespace SELROTEC.TCC.VA.Viewer
{
	/// <summary>
	/// Vehicle Advisor viewer user control
	/// </summary>
	public class Viewer : UserControl
	{
		private IContainer components;
		private PaintBucket PaintBucket;
		private PictureBox TruckPictureBox;
		private PictureBox SUVPictureBox;
		private PictureBox FullSizePictureBox;
		private PictureBox IntermediatePictureBox;
		private PictureBox CompactPictureBox;
		private PictureBox SmallPictureBox;
		private PictureBox BlendPictureBox;
		private PictureBox FullPictureBox;
		private PaintBucket ViewerPaintBucket;
		private Panel panel1;
		private ImageMap vaUserControl;
		private Panel panel2;

		public Viewer()
		{
			InitializeComponent();
			// Must follow InitializeComponent, because it wires handlers and Tags onto controls
			// that InitializeComponent creates; before that call the fields are null.
			InitializeForm();
		}

		/// <summary>
		/// Volume advice returned to a calling form
		/// </summary>
		public double VolumeAdvice { get { return vaUserControl.VolumeAdvice; } }

		/// <summary>
		/// Set unit of measure
		/// </summary>
		public string UnitOfMeasure { set { vaUserControl.UnitOfMeasure = value; } }

		/// <summary>
		/// Product type
		/// </summary>
		public string ProductType { set { vaUserControl.ProductType = value; } }

		/// <summary>
		/// Set default car type
		/// </summary>
		public int CarTypeIn
		{
			set
			{
				// The builder is replaced first so that PaintPolygons reads the GuiPoints of the
				// new vehicle type, not the previous one.
				vaUserControl.SetVehicleBuilder(value);
				PaintPolygons();
				SetSelectedSize(value);
			}
		}

		/// <summary>
		/// Set Primer product line
		/// </summary>
		public string PrimerProductLine { set { vaUserControl.PrimerProductLine = value; } }

		/// <summary>
		/// Set Base coat product line
		/// </summary>
		public string BaseCoatProductLine { set { vaUserControl.BaseCoatProductLine = value; } }

		/// <summary>
		/// Set Clear coat product line
		/// </summary>
		public string ClearCoatProductLine { set { vaUserControl.ClearCoatProductLine = value; } }

		/// <summary>
		/// Set color type
		/// </summary>
		public string ColorType { set { vaUserControl.ColorType = value; } }

		/// <summary>
		/// Inform the VehicleAdvisor when the viewer is changed.
		/// </summary>
		public void OnVehicleStateChanged(object sender, VehicleStateChangedArgs e)
		{
			// Copying the delegate to a local keeps a subscriber removed between the null check
			// and the call from causing a null invocation.
			var handler = VehicleStateViewChanged;

			if(handler != null)
			{
				handler(this, e);
			}
		}

		public event EventHandler<VehicleStateChangedArgs> VehicleStateViewChanged;

		private void InitializeForm()
		{
			// main picture box click handlers
			SmallPictureBox.Click += CarSizeClick;
			CompactPictureBox.Click += CarSizeClick;
			IntermediatePictureBox.Click += CarSizeClick;
			FullSizePictureBox.Click += CarSizeClick;
			SUVPictureBox.Click += CarSizeClick;
			TruckPictureBox.Click += CarSizeClick;

			// main picture box hover handlers
			SmallPictureBox.MouseHover += CarSizeMouseHover;
			CompactPictureBox.MouseHover += CarSizeMouseHover;
			IntermediatePictureBox.MouseHover += CarSizeMouseHover;
			FullSizePictureBox.MouseHover += CarSizeMouseHover;
			SUVPictureBox.MouseHover += CarSizeMouseHover;
			TruckPictureBox.MouseHover += CarSizeMouseHover;

			// main picture box left handlers
			SmallPictureBox.MouseLeave += CarSizeMouseLeave;
			CompactPictureBox.MouseLeave += CarSizeMouseLeave;
			IntermediatePictureBox.MouseLeave += CarSizeMouseLeave;
			FullSizePictureBox.MouseLeave += CarSizeMouseLeave;
			SUVPictureBox.MouseLeave += CarSizeMouseLeave;
			TruckPictureBox.MouseLeave += CarSizeMouseLeave;

			// ids for main picture box clicks
			SmallPictureBox.Tag = (int)DefinedCarTypes.SmallCar;
			CompactPictureBox.Tag = (int)DefinedCarTypes.CompactCar;
			IntermediatePictureBox.Tag = (int)DefinedCarTypes.IntermediateCar;
			FullSizePictureBox.Tag = (int)DefinedCarTypes.LargeCar;
			SUVPictureBox.Tag = (int)DefinedCarTypes.SpecialtyVehicle;
			TruckPictureBox.Tag = (int)DefinedCarTypes.Truck;

			// handler for paint bucket changed event
			ViewerPaintBucket.CorrectionChanged += vaUserControl.PaintBucketCorrectionChanged;

			// Lets a host subscribe to the Viewer alone and still receive the ImageMap's state
			// changes.
			vaUserControl.VehicleStateViewChanged += OnVehicleStateChanged;
		}

		private void CarSizeMouseLeave(object sender, EventArgs e)
		{
			Cursor = Cursors.Default;
		}

		protected void CarSizeMouseHover(object sender, EventArgs e)
		{
			Cursor = Cursors.Hand;
		}

		protected void CarSizeClick(object sender, EventArgs e)
		{
			// Returns silently when the sender is not a PictureBox, or when its Tag is not an int.
			var pb = sender as PictureBox;

			if(pb == null)
			{
				return;
			}

			// Get saved car type
			var id = pb.Tag as int?;

			if(!id.HasValue)
			{
				return;
			}

			// Get viewer correction and save to static field in builder
			VehicleBuilder.Correction = ViewerPaintBucket.GetCorrection();

			// Set view using car type passed
			vaUserControl.SetVehicleBuilder(id.Value);

			// Properly size control based on truck/non-truck
			vaUserControl.SetGuiPoints(vaUserControl.CurrentBuilder.GuiHolder.GuiPoints);

			// Set which image has a border; highlighting
			SetSelectedSize((int) pb.Tag);
		}

		/// <summary>
		/// Set a border on the car selected from the pictures on the
		/// left side of the control
		/// </summary>
		/// <param name="carSize"></param>
		private void SetSelectedSize(int carSize)
		{
			// Exactly one box gets a FixedSingle border when carSize matches one of the six types;
			// any other value clears all six borders.
			SmallPictureBox.BorderStyle = carSize == (int)DefinedCarTypes.SmallCar ? BorderStyle.FixedSingle : BorderStyle.None;
			CompactPictureBox.BorderStyle = carSize == (int)DefinedCarTypes.CompactCar ? BorderStyle.FixedSingle : BorderStyle.None;
			IntermediatePictureBox.BorderStyle = carSize == (int)DefinedCarTypes.IntermediateCar ? BorderStyle.FixedSingle : BorderStyle.None;
			FullSizePictureBox.BorderStyle = carSize == (int)DefinedCarTypes.LargeCar ? BorderStyle.FixedSingle : BorderStyle.None;
			SUVPictureBox.BorderStyle = carSize == (int)DefinedCarTypes.SpecialtyVehicle ? BorderStyle.FixedSingle : BorderStyle.None;
			TruckPictureBox.BorderStyle = carSize == (int)DefinedCarTypes.Truck ? BorderStyle.FixedSingle : BorderStyle.None;
		}

		/// <summary>
		/// Resets the vehicle display when a paint estimating system is changed.
		/// </summary>
		public void ResetDisplay()
		{
			// Passes 0 to both the builder and the highlight; a 0 that matches none of the six Tag
			// values leaves no picture bordered.
			vaUserControl.SetVehicleBuilder(0);
			SetSelectedSize(0);
		}

		private void Window_Resize(object sender, EventArgs e)
		{
			// InitializeComponent attaches this handler to the ImageMap's Resize event, so panel2
			// follows the ImageMap's size.
			PaintPolygons();
		}

		private void PaintPolygons()
		{
			// Layout is suspended so that the size set by SetGuiPoints and panel2's new width and
			// height are applied in one layout pass.
			SuspendLayout();
			vaUserControl.SetGuiPoints(vaUserControl.CurrentBuilder.GuiHolder.GuiPoints);
			panel2.Width = vaUserControl.Width;
			panel2.Height = vaUserControl.Height;
			ResumeLayout();
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Stacks the six size pictures in 50-pixel rows down the left-docked panel1: Small 0,
		/// Compact 50, Intermediate 100, Full 150, Truck 200 and SUV 250, with the paint bucket at
		/// 300. panel2 fills the remaining width and holds the ImageMap. The BeginInit/EndInit and
		/// SuspendLayout/ResumeLayout pairs apply all property settings before a single layout
		/// pass.
		/// </summary>
		private void InitializeComponent()
		{
			var resources = new ComponentResourceManager(typeof(Viewer));
			TruckPictureBox = new PictureBox();
			SUVPictureBox = new PictureBox();
			FullSizePictureBox = new PictureBox();
			IntermediatePictureBox = new PictureBox();
			CompactPictureBox = new PictureBox();
			SmallPictureBox = new PictureBox();
			BlendPictureBox = new PictureBox();
			FullPictureBox = new PictureBox();
			panel1 = new Panel();
			ViewerPaintBucket = new PaintBucket();
			vaUserControl = new ImageMap();
			PaintBucket = new PaintBucket();
			panel2 = new Panel();
			((ISupportInitialize)TruckPictureBox).BeginInit();
			((ISupportInitialize)SUVPictureBox).BeginInit();
			((ISupportInitialize)FullSizePictureBox).BeginInit();
			((ISupportInitialize)IntermediatePictureBox).BeginInit();
			((ISupportInitialize)CompactPictureBox).BeginInit();
			((ISupportInitialize)SmallPictureBox).BeginInit();
			((ISupportInitialize)BlendPictureBox).BeginInit();
			((ISupportInitialize)FullPictureBox).BeginInit();
			panel1.SuspendLayout();
			panel2.SuspendLayout();
			SuspendLayout();
			// 
			// TruckPictureBox
			// 
			TruckPictureBox.BackColor = Color.Transparent;
			TruckPictureBox.BackgroundImage = (Image)resources.GetObject("TruckPictureBox.BackgroundImage");
			TruckPictureBox.BackgroundImageLayout = ImageLayout.Center;
			TruckPictureBox.Location = new Point(0, 200);
			TruckPictureBox.Name = "TruckPictureBox";
			TruckPictureBox.Size = new Size(108, 50);
			TruckPictureBox.TabIndex = 16;
			TruckPictureBox.TabStop = false;
			// 
			// SUVPictureBox
			// 
			SUVPictureBox.BackColor = Color.Transparent;
			SUVPictureBox.BackgroundImage = (Image)resources.GetObject("SUVPictureBox.BackgroundImage");
			SUVPictureBox.BackgroundImageLayout = ImageLayout.Center;
			SUVPictureBox.Location = new Point(0, 250);
			SUVPictureBox.Name = "SUVPictureBox";
			SUVPictureBox.Size = new Size(108, 50);
			SUVPictureBox.TabIndex = 15;
			SUVPictureBox.TabStop = false;
			// 
			// FullSizePictureBox
			// 
			FullSizePictureBox.BackColor = Color.Transparent;
			FullSizePictureBox.BackgroundImage = (Image)resources.GetObject("FullSizePictureBox.BackgroundImage");
			FullSizePictureBox.BackgroundImageLayout = ImageLayout.Center;
			FullSizePictureBox.Location = new Point(0, 150);
			FullSizePictureBox.Name = "FullSizePictureBox";
			FullSizePictureBox.Size = new Size(108, 50);
			FullSizePictureBox.TabIndex = 14;
			FullSizePictureBox.TabStop = false;
			// 
			// IntermediatePictureBox
			// 
			IntermediatePictureBox.BackColor = Color.Transparent;
			IntermediatePictureBox.BackgroundImage = (Image)resources.GetObject("IntermediatePictureBox.BackgroundImage");
			IntermediatePictureBox.BackgroundImageLayout = ImageLayout.Center;
			IntermediatePictureBox.Location = new Point(0, 100);
			IntermediatePictureBox.Name = "IntermediatePictureBox";
			IntermediatePictureBox.Size = new Size(108, 50);
			IntermediatePictureBox.TabIndex = 13;
			IntermediatePictureBox.TabStop = false;
			// 
			// CompactPictureBox
			// 
			CompactPictureBox.BackColor = Color.Transparent;
			CompactPictureBox.BackgroundImage = (Image)resources.GetObject("CompactPictureBox.BackgroundImage");
			CompactPictureBox.BackgroundImageLayout = ImageLayout.Center;
			CompactPictureBox.Location = new Point(0, 50);
			CompactPictureBox.Name = "CompactPictureBox";
			CompactPictureBox.Size = new Size(108, 50);
			CompactPictureBox.TabIndex = 12;
			CompactPictureBox.TabStop = false;
			// 
			// SmallPictureBox
			// 
			SmallPictureBox.BackColor = Color.Transparent;
			SmallPictureBox.BackgroundImage = (Image)resources.GetObject("SmallPictureBox.BackgroundImage");
			SmallPictureBox.BackgroundImageLayout = ImageLayout.Center;
			SmallPictureBox.Location = new Point(0, 0);
			SmallPictureBox.Name = "SmallPictureBox";
			SmallPictureBox.Size = new Size(108, 50);
			SmallPictureBox.TabIndex = 11;
			SmallPictureBox.TabStop = false;
			// 
			// BlendPictureBox
			// 
			BlendPictureBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			BlendPictureBox.BackColor = Color.Transparent;
			BlendPictureBox.BackgroundImageLayout = ImageLayout.None;
			BlendPictureBox.Image = (Image)resources.GetObject("BlendPictureBox.Image");
			BlendPictureBox.Location = new Point(478, 377);
			BlendPictureBox.Name = "BlendPictureBox";
			BlendPictureBox.Size = new Size(86, 36);
			BlendPictureBox.SizeMode = PictureBoxSizeMode.AutoSize;
			BlendPictureBox.TabIndex = 19;
			BlendPictureBox.TabStop = false;
			// 
			// FullPictureBox
			// 
			FullPictureBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			FullPictureBox.BackColor = Color.Transparent;
			FullPictureBox.BackgroundImageLayout = ImageLayout.None;
			FullPictureBox.Image = (Image)resources.GetObject("FullPictureBox.Image");
			FullPictureBox.Location = new Point(518, 377);
			FullPictureBox.Name = "FullPictureBox";
			FullPictureBox.Size = new Size(86, 36);
			FullPictureBox.SizeMode = PictureBoxSizeMode.AutoSize;
			FullPictureBox.TabIndex = 20;
			FullPictureBox.TabStop = false;
			// 
			// panel1
			// 
			panel1.AutoScroll = true;
			panel1.BackColor = Color.Transparent;
			panel1.Controls.Add(ViewerPaintBucket);
			panel1.Controls.Add(SUVPictureBox);
			panel1.Controls.Add(TruckPictureBox);
			panel1.Controls.Add(FullSizePictureBox);
			panel1.Controls.Add(IntermediatePictureBox);
			panel1.Controls.Add(CompactPictureBox);
			panel1.Controls.Add(SmallPictureBox);
			panel1.Dock = DockStyle.Left;
			panel1.Location = new Point(0, 0);
			panel1.Name = "panel1";
			panel1.Size = new Size(125, 413);
			panel1.TabIndex = 22;
			// 
			// ViewerPaintBucket
			// 
			ViewerPaintBucket.BackColor = Color.Transparent;
			ViewerPaintBucket.BackgroundImageLayout = ImageLayout.None;
			ViewerPaintBucket.Location = new Point(0, 300);
			ViewerPaintBucket.Name = "ViewerPaintBucket";
			ViewerPaintBucket.Size = new Size(108, 53);
			ViewerPaintBucket.TabIndex = 21;
			// 
			// vaUserControl
			// 
			vaUserControl.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			vaUserControl.BackColor = Color.Transparent;
			vaUserControl.BackgroundImageLayout = ImageLayout.Stretch;
			vaUserControl.BaseCoatProductLine = null;
			vaUserControl.ClearCoatProductLine = null;
			vaUserControl.ColorType = null;
			vaUserControl.Dock = DockStyle.Fill;
			vaUserControl.Location = new Point(0, 0);
			vaUserControl.MixAmountType = null;
			vaUserControl.Name = "vaUserControl";
			vaUserControl.PrimerProductLine = null;
			vaUserControl.ProductType = null;
			vaUserControl.Size = new Size(565, 413);
			vaUserControl.TabIndex = 23;
			vaUserControl.UnitOfMeasure = null;
			vaUserControl.VolumeAdvice = 0d;
			vaUserControl.Resize += Window_Resize;
			// 
			// PaintBucket
			// 
			PaintBucket.Location = new Point(11, 381);
			PaintBucket.Name = "PaintBucket";
			PaintBucket.Size = new Size(73, 55);
			PaintBucket.TabIndex = 17;
			// 
			// panel2
			// 
			panel2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			panel2.BackgroundImageLayout = ImageLayout.Stretch;
			panel2.Controls.Add(BlendPictureBox);
			panel2.Controls.Add(vaUserControl);
			panel2.Dock = DockStyle.Fill;
			panel2.Location = new Point(125, 0);
			panel2.Name = "panel2";
			panel2.Size = new Size(565, 413);
			panel2.TabIndex = 24;
			// 
			// Viewer
			// 
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = Color.Transparent;
			Controls.Add(FullPictureBox);
			Controls.Add(panel2);
			Controls.Add(panel1);
			DoubleBuffered = true;
			Name = "Viewer";
			Size = new Size(690, 413);
			((ISupportInitialize)TruckPictureBox).EndInit();
			((ISupportInitialize)SUVPictureBox).EndInit();
			((ISupportInitialize)FullSizePictureBox).EndInit();
			((ISupportInitialize)IntermediatePictureBox).EndInit();
			((ISupportInitialize)CompactPictureBox).EndInit();
			((ISupportInitialize)SmallPictureBox).EndInit();
			((ISupportInitialize)BlendPictureBox).EndInit();
			((ISupportInitialize)FullPictureBox).EndInit();
			panel1.ResumeLayout(false);
			panel2.ResumeLayout(false);
			panel2.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
