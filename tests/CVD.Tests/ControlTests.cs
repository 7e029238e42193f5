/*
 * Smoke tests for the paint palette, the volume advice viewer and the CVD viewer. Each test builds
 * a control, usually docked on a form, and draws it to an offscreen bitmap. It then checks a few
 * properties or one pixel. The tests pass as long as nothing throws and the asserted values come
 * out.
 */
using System.Drawing;
using System.Linq;
using SELROTEC.TCC.CVD.Control;
using SELROTEC.TCC.CVD.Facade;
using SELROTEC.TCC.Engines.Rendering.UI;
using SELROTEC.TCC.VA.Viewer;
using Xunit;

namespace CVD.Tests
{
    /// <summary>Controls created and drawn under Xvfb.</summary>
    public class ControlTests
    {
        /// <summary>
        /// Drawing the palette into the bitmap paints it in full before the selection and bounds
        /// are checked. The bitmap itself is thrown away unread.
        /// </summary>
        [Fact]
        public void PaletteLaysOutAndSelectsChips()
        {
            using (var form = new System.Windows.Forms.Form { ClientSize = new Size(300, 300) })
            {
                var palette = new PaintPalette { Dock = System.Windows.Forms.DockStyle.Fill };
                form.Controls.Add(palette);
                var first = new PaintItem(RenderingTests.RedSolid(), new[] { "RED-1" }, null, ColorType.Solid, "A");
                // This item has null as its first argument, where the first item has a red solid.
                // The test expects it to be listed and laid out like the other item.
                var second = new PaintItem(null, new[] { "PLACEHOLDER" }, null, ColorType.Solid, "A");
                palette.Items.Add(first);
                palette.Items.Add(second);

                using (var bitmap = new Bitmap(300, 300))
                {
                    palette.DrawToBitmap(bitmap, new Rectangle(0, 0, 300, 300));
                }
                // The selection is set on the item itself and read back through the palette's
                // SelectedItems. This checks that the palette sees the item's own flag.
                first.Selected = true;

                Assert.Equal(2, palette.DisplayItems.Count);
                Assert.Same(first, Assert.Single(palette.SelectedItems));
                Assert.False(palette.GetItemBounds(second).IsEmpty);
            }
        }

        /// <summary>
        /// The item carries two info lines and the palette is still a child of the form when it is
        /// disposed. The only assertion is IsDisposed, so the test mainly proves that Dispose does
        /// not throw in this state.
        /// </summary>
        [Fact]
        public void PaletteShowingInfoLinesIsDisposedWhileOnItsForm()
        {
            using (var form = new System.Windows.Forms.Form { ClientSize = new Size(300, 300) })
            {
                var palette = new PaintPalette { Dock = System.Windows.Forms.DockStyle.Fill };
                form.Controls.Add(palette);
                palette.Items.Add(new PaintItem(RenderingTests.RedSolid(), new[] { "RED-1", "Red" }, null, ColorType.Solid, "A"));

                palette.Dispose();

                Assert.True(palette.IsDisposed);
            }
        }

        [Fact]
        public void VolumeAdviceViewerShowsCarPictures()
        {
            // The viewer is never placed on a form, so it is drawn at its own default size. Only
            // the unit, the product type and CarTypeIn are set.
            using (var viewer = new Viewer { UnitOfMeasure = "Liter", ProductType = "Clearcoat", CarTypeIn = 60 })
            using (var bitmap = new Bitmap(viewer.Width, viewer.Height))
            {
                viewer.DrawToBitmap(bitmap, new Rectangle(Point.Empty, viewer.Size));
                Assert.Equal(0, viewer.VolumeAdvice);
            }
        }
    
        [Fact]
        public void CvdViewerShowsStandardAndVariant()
        {
            // Of the 31 samples, the first 18 are 0.05 and the last 13 are 0.6. Drawn, this curve
            // must come out with red as the strongest channel. The lighter curve adds 0.1 to every
            // sample, for example 0.05 becomes 0.15.
            var red = Enumerable.Range(0, 31).Select(i => i < 18 ? 0.05 : 0.6).ToArray();
            var lighter = red.Select(r => r + 0.1).ToArray();
            using (var form = new System.Windows.Forms.Form { ClientSize = new Size(800, 600) })
            {
                var viewer = new CVDViewer { Dock = System.Windows.Forms.DockStyle.Fill };
                form.Controls.Add(viewer);
                // The same curve is given for all six geometries, and the four numeric arguments
                // are zero.
                viewer.SetStandard(new CVDFacadeMeasurement(new CustomBykMacReflectionMeasurement(red, red, red, red, red, red), 0, 0, 0, 0), "STD", "CSP1", "CM1", 3, null);
                viewer.AddVisualizedVariant(new CVDFacadeMeasurement(new CustomBykMacReflectionMeasurement(lighter, lighter, lighter, lighter, lighter, lighter), 0, 0, 0, 0), "VAR1", "", "", 1, null);
                viewer.Render();
                // Showing the form and running DoEvents lets the viewer handle its pending window
                // messages before a variant is selected.
                form.Show();
                System.Windows.Forms.Application.DoEvents();
                string changed = null;
                // The handler is attached only after Render and Show, so it records only the
                // selection made by SelectVariantByIndex(0). Index 0 is expected to pick VAR1, not
                // the standard.
                viewer.SelectionChanged += (s, e) => changed = viewer.SelectedItem;
                viewer.SelectVariantByIndex(0);

                using (var bitmap = new Bitmap(viewer.Width, viewer.Height))
                {
                    // The first chip (the standard) sits below the 28 pixel tool bar, 4 pixels in.
                    viewer.DrawToBitmap(bitmap, new Rectangle(0, 0, viewer.Width, viewer.Height));
                    var chip = bitmap.GetPixel(30, 60);
                    Assert.True(chip.R > chip.G && chip.R > chip.B, chip.ToString());
                }
                Assert.Equal("VAR1", changed);
                // The standard is not counted, so the single added variant gives a count of 1.
                Assert.Equal(1, viewer.VariantCount);
                Assert.True(viewer.CanInspectVariants);
            }
        }
    }
}
