/*
 * Draws images tiled across rectangles of a Windows Forms control, where every tile except the
 * top-left one can be cut into shifted and mirrored pieces so the repeat is less visible.
 * ImageLayout owns an ordered list of ImageLayoutSection objects and passes each paint event to
 * every section that has an image. A section works out which tiles the clip rectangle touches and
 * hands each visible part of a tile to PaintTile. PaintTile applies the section's Mosaic
 * rectangles with a random generator seeded from the mosaic seed and the tile's row and column, so
 * a tile looks the same on every repaint, even a partial one. Sections invalidate the screen
 * regions they cover when their area or image changes, and are disposed when removed or cleared.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace SELROTEC.TCC.CVD.Control
{
	public class ImageLayout : System.Windows.Forms.Control
	{
		private readonly List<ImageLayoutSection> sections = new List<ImageLayoutSection>();

		public ImageLayout()
		{
			// Opaque with double buffering means the background is never erased before painting,
			// and ResizeRedraw repaints the whole control on resize.
			base.SetStyle(ControlStyles.Opaque | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
			base.SetStyle(ControlStyles.ContainerControl | ControlStyles.Selectable, false);
		}

		/// <summary>
		/// Returns a read-only wrapper, so callers must go through Add, Insert and Remove, which
		/// create, invalidate and dispose sections.
		/// </summary>
		public IList<ImageLayoutSection> Sections
		{
			get { return sections.AsReadOnly(); }
		}

		protected override void OnPaint(PaintEventArgs pe)
		{
			if (sections.Count == 0)
			{
				base.OnPaint(pe);
				return;
			}

			// Sections paint in list order, so a later section covers an earlier one where they
			// overlap. Sections without an image are skipped because Paint reads the image size.
			foreach (ImageLayoutSection section in sections)
				if (section.Image != null)
					section.Paint(this, pe);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				Clear();
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// Each section is disposed before the list is emptied, and the whole control is
		/// invalidated because any part of it may have been covered.
		/// </summary>
		public void Clear()
		{
			foreach (ImageLayoutSection section in sections)
			{
				section.Dispose();
			}
			sections.Clear();
			base.Invalidate();
		}

		public ImageLayoutSection AddSection(Rectangle area, bool autoDispose = false, Image image = null, IEnumerable<Mosaic> mosaics = null)
		{
			ImageLayoutSection section = new ImageLayoutSection(this, area, autoDispose, image, mosaics);
			sections.Add(section);
			return section;
		}

		public ImageLayoutSection AddSection(int left, int top, int width, int height, bool autoDispose = false, Image image = null, IEnumerable<Mosaic> mosaics = null)
		{
			return AddSection(new Rectangle(left, top, width, height), autoDispose, image, mosaics);
		}

		public void RemoveSection(int index)
		{
			// Invalidates the section's area so the vacated region is repainted without it.
			base.Invalidate(sections[index].Area);
			sections[index].Dispose();
			sections.RemoveAt(index);
		}

		public void RemoveSection(ImageLayoutSection section)
		{
			if (sections.Remove(section))
			{
				base.Invalidate(section.Area);
				section.Dispose();
			}
		}

		public ImageLayoutSection InsertSection(int index, Rectangle area, bool autoDispose = false, Image image = null, IEnumerable<Mosaic> mosaics = null)
		{
			ImageLayoutSection section = new ImageLayoutSection(this, area, autoDispose, image, mosaics);
			sections.Insert(index, section);
			return section;
		}

		public ImageLayoutSection InsertSection(int index, int left, int top, int width, int height, bool autoDispose = false, Image image = null, IEnumerable<Mosaic> mosaics = null)
		{
			return InsertSection(index, new Rectangle(left, top, width, height), autoDispose, image, mosaics);
		}
	}

	/// <summary>
	/// One image tiled across a rectangle in control coordinates, plus the mosaic rectangles that
	/// vary each tile. When AutoDispose is set, the section owns its image and disposes it on
	/// replacement or disposal.
	/// </summary>
	public class ImageLayoutSection: IDisposable
	{
		internal ImageLayout control;
		private Rectangle area;
		private Image image;
		internal List<Mosaic> mosaics;

		internal ImageLayoutSection(ImageLayout control, Rectangle area, bool autoDispose, Image image, IEnumerable<Mosaic> mosaics)
		{
			this.control = control;
			this.area = area;
			this.AutoDispose = autoDispose;
			this.image = image;
			// Invalidates the new area so the section appears on the next paint.
			this.control.Invalidate(area);
			// Copies the caller's sequence, so later changes to it do not affect this section.
			this.mosaics = mosaics == null ? new List<Mosaic>() : new List<Mosaic>(mosaics);
		}

		public bool AutoDispose { get; set; }

		public Rectangle Area
		{
			get { return this.area; }
		}

		public int Left
		{
			get { return area.X; }
			set
			{
				if (value != area.X)
				{
					if (control != null)
						control.Invalidate(area);
					area.X = value;
					if (control != null)
						control.Invalidate(area);
				}
			}
		}

		public int Top
		{
			get { return area.Y; }
			set
			{
				if (value != area.Y)
				{
					if (control != null)
						control.Invalidate(area);
					area.Y = value;
					if (control != null)
						control.Invalidate(area);
				}
			}
		}

		public int Width
		{
			get { return area.Width; }
			set
			{
				if (value != area.Width)
				{
					if (control != null)
						control.Invalidate(area);
					area.Width = value;
					if (control != null)
						control.Invalidate(area);
				}
			}
		}

		public int Height
		{
			get { return area.Height; }
			set
			{
				if (value != area.Height)
				{
					if (control != null)
						control.Invalidate(area);
					area.Height = value;
					if (control != null)
						control.Invalidate(area);
				}
			}
		}

		public Image Image
		{
			get { return this.image; }
			set
			{
				if (value != this.image)
				{
					// The old image is disposed only when the section owns it (AutoDispose).
					if (AutoDispose && this.image != null)
						this.image.Dispose();
					this.image = value;
					if (control != null)
						control.Invalidate(area);
				}
			}
		}

		public List<Mosaic> Mosaics
		{
			get { return mosaics; }
			set
			{
				// Values are copied into the existing list. Assigning the list to itself returns
				// early, because Clear would otherwise empty it before AddRange copied it back.
				if (value == mosaics)
					return;
				mosaics.Clear();
				if (value != null)
					mosaics.AddRange(value);
			}
		}

		public void SetArea(int left, int top, int width, int height)
		{
			SetArea(new Rectangle(left, top, width, height));
		}

		private void SetArea(Rectangle value)
		{
			if (area != value)
			{
				control.Invalidate(area);
				area = value;
				control.Invalidate(area);
			}
		}

		/// <summary>
		/// Clearing control makes the setters stop invalidating the control that held the section.
		/// </summary>
		public void Dispose()
		{
			if (AutoDispose && this.Image != null)
			{
				image.Dispose();
				image = null;
			}
			control = null;
		}

		/// <summary>
		/// One piece of a mosaic rectangle in image pixels, with flags that mirror that piece in
		/// place.
		/// </summary>
		private class SubSection
		{
			public bool FlipH { get; set; }

			public bool FlipV { get; set; }

			public Rectangle Rect { get; set; }

			public SubSection(Rectangle rect, bool flipH = false, bool flipV = false)
			{
				this.Rect = rect;
				this.FlipH = flipH;
				this.FlipV = flipV;
			}

			public override string ToString()
			{
				return this.Rect.ToString() + (FlipH ? " FH " : "") + (FlipV ? " FV" : "");
			}
		}

		internal void Paint(ImageLayout imageLayout, PaintEventArgs pe)
		{
			Graphics graphics = pe.Graphics;

			// Only the part of the section inside the paint clip is drawn. Intersect yields an
			// empty rectangle when they do not overlap.
			Rectangle clipRect = this.area;
			clipRect.Intersect(pe.ClipRectangle);
			if (clipRect.Width == 0 || clipRect.Height == 0)
				return;

			// The same region in section-local coordinates. These are tile-space coordinates,
			// where the image repeats every image width and height.
			Rectangle tiledRect = clipRect;
			tiledRect.Offset(-this.area.Left, -this.area.Top);

			Rectangle rect = new Rectangle(Point.Empty, this.image.Size);
			if (rect.Width == 0 || rect.Height == 0)
				return;

			if (tiledRect.Left == 0 && tiledRect.Right == 0 && rect.Contains(tiledRect))
			{
				graphics.DrawImageUnscaledAndClipped(this.image, clipRect);
				return;
			}

			// Index of the tile holding the top-left of the visible region. Example: image 100
			// wide, tiledRect.X 150 and width 120 give col 1, leftOffset 50 and rightOffset 270 %
			// 100 = 70.
			int row = tiledRect.Y / rect.Height;
			int col = tiledRect.X / rect.Width;
			int startCol = col;

			int leftOffset = tiledRect.X == 0 ? 0 : tiledRect.X % rect.Width;
			int topOffset = tiledRect.Y == 0 ? 0 : tiledRect.Y % rect.Height;
			int rightOffset = tiledRect.Right % rect.Width;
			int bottomOffset = tiledRect.Bottom % rect.Height;

			// The source part of the first tile to draw, from the offset inside the tile to the
			// tile's right and bottom edges.
			Rectangle rect1 = new Rectangle(leftOffset, topOffset, rect.Width - leftOffset, rect.Height - topOffset);
			// If the whole visible height fits in the rest of the first tile, only one row is
			// drawn. It is cut to end at bottomOffset unless the region ends exactly on a tile
			// edge (bottomOffset 0).
			bool oneRow = tiledRect.Height <= rect1.Height;
			if (oneRow && bottomOffset > 0)
				rect1.Height = bottomOffset - topOffset;
			bool oneCol = tiledRect.Width <= rect1.Width;
			if (oneCol && rightOffset > 0)
				rect1.Width = rightOffset - leftOffset;

			int x = clipRect.X;
			int y = clipRect.Y;
			int right = clipRect.Right;
			int bottom = clipRect.Bottom;

			if (oneCol)
			{
				this.PaintTile(graphics, row, col, x, y, rect1);
			}
			else
			{
				// In the example, the first call draws 50 pixels of col 1. The next width is
				// rightOffset 70 because a full 100 would pass right, and the loop then stops at x
				// == right.
				while (x < right && rect1.Width > 0)
				{
					this.PaintTile(graphics, row, col++, x, y, rect1);
					x += rect1.Width;
					// Later tiles in the row start at source X 0. They are full width, or
					// rightOffset wide when the remaining space is less than one tile.
					rect1 = new Rectangle(0, rect1.Y, (x + rect.Width <= right) ? rect.Width : rightOffset, rect1.Height);
				}
			}
			if (oneRow)
				return;
			// Rows after the first start at source Y 0 and are full height, except the last, which
			// is bottomOffset high.
			y += rect1.Height;
			if (oneCol)
			{
				rect1.Y = 0;
				rect1.Height = rect.Height;
			}
			while (y < bottom && rect1.Height > 0)
			{
				row++;
				if (oneCol)
				{
					if (y + rect.Height > bottom)
						rect1.Height = bottomOffset;
					PaintTile(graphics, row, col, x, y, rect1);
				}
				else
				{
					rect1 = new Rectangle(leftOffset, 0, rect.Width - leftOffset, rect.Height);
					if (y + rect.Height > bottom)
						rect1.Height = bottomOffset;
					col = startCol;
					// Each row starts again at the left edge of the clip and at the first visible
					// column.
					x = clipRect.X;
					while (x < right && rect1.Width > 0)
					{
						PaintTile(graphics, row, col++, x, y, rect1);
						x += rect1.Width;
						rect1 = new Rectangle(0, rect1.Y, (x + rect.Width <= right) ? rect.Width : rightOffset, rect1.Height);
					}
				}
				y += rect1.Height;
			}
		}

		private void PaintTile(Graphics graphics, int row, int col, int x, int y, Rectangle part)
		{
			// The top-left tile is always drawn unchanged, as is any tile of a section with no
			// mosaics. Part is in image pixels, and (x, y) is where its top-left goes on screen.
			if (mosaics.Count == 0 || (row == 0 && col == 0))
			{
				graphics.DrawImage(this.image, x, y, part, GraphicsUnit.Pixel);
				return;
			}

			// Row and column are folded into one value so each tile gets its own random layout.
			// For example, row 2 col 3 gives 30002.
			int seed = row + col * 10000;
			
			var gstate = graphics.Save();

			// Set high quality rendering/interpolation methods - we don't need to antialias, because we only rotate/mirror
			graphics.SmoothingMode = SmoothingMode.HighSpeed;
			graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;

			// Keep the current transformation
			Matrix transform = graphics.Transform;

			// Paint subimages in areas
			foreach (Mosaic mosaic in mosaics)
			{
				Rectangle mosaicArea = mosaic.Area;
				// A width or height of -1 means the mosaic runs to the image's full width or
				// height.
				if (mosaicArea.Width == -1)
					mosaicArea.Width = image.Width;
				if (mosaicArea.Height == -1)
					mosaicArea.Height = image.Height;

				Rectangle intersection = mosaicArea;
				intersection.Intersect(part);

				if (intersection.Width == 0 || intersection.Height == 0)
					continue;

				// A mosaic with no options copies its pixels unchanged at the matching screen
				// position.
				if (mosaic.Horizontal == MosaicOptions.None && mosaic.Vertical == MosaicOptions.None)
				{
					graphics.DrawImage(image, x + intersection.X - part.X, y + intersection.Y - part.Y, intersection, GraphicsUnit.Pixel);
					continue;
				}

				// The same seeds always give the same sequence. Changing the order or number of
				// rnd calls here or in CreateSubSections changes every tile's layout.
				Random rnd = new Random(mosaic.Seed ^ seed);
				bool flipH = (mosaic.Horizontal & MosaicOptions.Flip) != 0 && rnd.Next(2) > 0;
				bool flipV = (mosaic.Vertical & MosaicOptions.Flip) != 0 && rnd.Next(2) > 0;

				foreach (SubSection section in CreateSubSections(mosaic.Horizontal, mosaic.Vertical, mosaicArea, rnd))
				{
					intersection = section.Rect;
					intersection.Intersect(part);

					if (intersection.IsEmpty)
						continue;

					int screenX = x + intersection.X - part.X;
					int screenY = y + intersection.Y - part.Y;

					// The mosaic-wide flip moves the source rectangle to its mirror position
					// inside the mosaic, and the piece flip mirrors pixels in place. When both are
					// set they cancel, giving scale 1 and no net translation.
					int scaleHorizontal = flipH ^ section.FlipH ? -1 : 1;
					int scaleVertical = flipV ^ section.FlipV ? -1 : 1;
					int translateX = screenX + ((flipH || section.FlipH) ? intersection.Width : 0);
					int translateY = screenY + ((flipV || section.FlipV) ? intersection.Height : 0);

					// Mirror image
					if (flipH)
					{
						if (section.FlipH)
							translateX -= intersection.Width;
						// Mirrors the source X about the mosaic's centre. Example: mosaic 0..100
						// and piece 10..30 become 70..90.
						intersection.X = mosaicArea.Left + mosaicArea.Right - intersection.Right;
					}
					if (flipV)
					{
						if (section.FlipV)
							translateY -= intersection.Height;
						intersection.Y = mosaicArea.Top + mosaicArea.Bottom - intersection.Bottom;
					}

					// The matrix scales by ±1 and moves the origin to the piece's screen corner,
					// offset by its width or height when mirrored, so drawing at (0, 0) lands on
					// the target cell.
					graphics.Transform = new Matrix(scaleHorizontal, 0, 0, scaleVertical, translateX, translateY);

					graphics.DrawImage(image, 0, 0, intersection, GraphicsUnit.Pixel);
					// Restore to previous transformation
					graphics.Transform = transform;
				}
			}

			// restore graphics state
			graphics.Restore(gstate);
		}

		/// <summary>
		/// Splits rect into up to four pieces, with one optional cut in each shifted direction per
		/// piece. Pieces may be mirrored when the ShiftedHFlip or ShiftedVFlip flags are set.
		/// </summary>
		private static List<SubSection> CreateSubSections(MosaicOptions horizontal, MosaicOptions vertical, Rectangle rect, Random rnd)
		{
			var subsections = new List<SubSection>(4) {
				new SubSection(rect)
			};

			bool shiftH = (horizontal & MosaicOptions.Shift) != 0;
			bool shiftV = (vertical & MosaicOptions.Shift) != 0;
			if (!shiftV && !shiftH)
				return subsections;

			bool flipHH = (horizontal & MosaicOptions.ShiftedHFlip) != 0;
			bool flipHV = (horizontal & MosaicOptions.ShiftedVFlip) != 0;
			bool flipVH = (vertical & MosaicOptions.ShiftedHFlip) != 0;
			bool flipVV = (vertical & MosaicOptions.ShiftedVFlip) != 0;

			// Randomly picks whether the horizontal or vertical cut comes first. The for loop
			// flips swapped so each direction gets one pass.
			bool swapped = rnd.Next(2) > 0;
			for (int pass = 0; pass < 2; pass++, swapped = !swapped)
			{
				if (swapped)
				{
					if (!shiftH)
						continue;
					// Walks backwards from the count at the start of the pass, so pieces appended
					// during the pass are not cut again in it.
					for (int i = subsections.Count - 1; i >= 0; i--)
					{
						SubSection section = subsections[i];
						Rectangle subRect = section.Rect;

						// A random cut inside the piece, where 0 means no cut. Example: width 100
						// and offset 30 keep a 70-wide left piece and add a 30-wide piece at X +
						// 70.
						int splitOffset = rnd.Next(subRect.Width);
						if (splitOffset != 0)
						{
							subRect.Width -= splitOffset;
							section.Rect = subRect;
							subsections.Add(new SubSection(new Rectangle(subRect.Right, subRect.Top, splitOffset, subRect.Height),
								flipHH && rnd.Next(2) > 0, flipHV && rnd.Next(2) > 0));
						}

						// Reassigns the kept piece's flags at random, replacing any set in an
						// earlier pass.
						if (flipHH)
							section.FlipH = rnd.Next(2) > 0;
						if (flipHV)
							section.FlipV = rnd.Next(2) > 0;
					}
				}
				else
				{
					if (!shiftV)
						continue;
					for (int i = subsections.Count - 1; i >= 0; i--)
					{
						SubSection section = subsections[i];
						Rectangle subRect = section.Rect;

						int splitOffset = rnd.Next(subRect.Height);
						if (splitOffset != 0)
						{
							subRect.Height -= splitOffset;
							section.Rect = subRect;
							subsections.Add(new SubSection(new Rectangle(subRect.Left, subRect.Bottom, subRect.Width, splitOffset),
								flipVH && rnd.Next(2) > 0, flipVV && rnd.Next(2) > 0));
						}

						if (flipVH)
							section.FlipH = rnd.Next(2) > 0;
						if (flipVV)
							section.FlipV = rnd.Next(2) > 0;
					}
				}
			}
			return subsections;
		}
	}

	/// <summary>
	/// A rectangle in image pixels whose content is shifted and mirrored on each tile, according to
	/// bit flags for each direction and a seed combined with the tile position.
	/// </summary>
	public class Mosaic
	{
		private Rectangle area;

		public Mosaic(Rectangle area, int seed, MosaicOptions horizontal = MosaicOptions.All, MosaicOptions vertical = MosaicOptions.All)
		{
			this.area = area;
			this.Seed = seed;
			this.Horizontal = horizontal;
			this.Vertical = vertical;
		}

		public Mosaic(int x, int y, int w, int h, int seed, MosaicOptions horizontal = MosaicOptions.All, MosaicOptions vertical = MosaicOptions.All)
			: this(new Rectangle(x, y, w, h), seed, horizontal, vertical)
		{
		}

		public MosaicOptions Horizontal { get; set; }

		public MosaicOptions Vertical { get; set; }

		public Rectangle Area
		{
			get { return this.area; }
		}

		public int Seed { get; set; }

		public int Left
		{
			get { return area.X; }
			set { area.X = value; }
		}

		public int Top
		{
			get { return area.Y; }
			set { area.Y = value; }
		}

		public int Width
		{
			get { return area.Width; }
			set { area.Width = value; }
		}

		public int Height
		{
			get { return area.Height; }
			set { area.Height = value; }
		}
	}
}
