using System.Drawing;
using SELROTEC.TCC.Engines.Rendering.UI;
using SELROTEC.TCC.VA.Viewer;
using Xunit;

namespace CVD.Tests
{
    /// <summary>Controls created and drawn under Xvfb.</summary>
    public class ControlTests
    {
        [Fact]
        public void PaletteLaysOutAndSelectsChips()
        {
            using (var form = new System.Windows.Forms.Form { ClientSize = new Size(300, 300) })
            {
                var palette = new PaintPalette { Dock = System.Windows.Forms.DockStyle.Fill };
                form.Controls.Add(palette);
                var first = new PaintItem(RenderingTests.RedSolid(), new[] { "RED-1" }, null, ColorType.Solid, "A");
                var second = new PaintItem(null, new[] { "PLACEHOLDER" }, null, ColorType.Solid, "A");
                palette.Items.Add(first);
                palette.Items.Add(second);

                using (var bitmap = new Bitmap(300, 300))
                {
                    palette.DrawToBitmap(bitmap, new Rectangle(0, 0, 300, 300));
                }
                first.Selected = true;

                Assert.Equal(2, palette.DisplayItems.Count);
                Assert.Same(first, Assert.Single(palette.SelectedItems));
                Assert.False(palette.GetItemBounds(second).IsEmpty);
            }
        }

        [Fact]
        public void VolumeAdviceViewerShowsCarPictures()
        {
            using (var viewer = new Viewer { UnitOfMeasure = "Liter", ProductType = "Clearcoat", CarTypeIn = 60 })
            using (var bitmap = new Bitmap(viewer.Width, viewer.Height))
            {
                viewer.DrawToBitmap(bitmap, new Rectangle(Point.Empty, viewer.Size));
                Assert.Equal(0, viewer.VolumeAdvice);
            }
        }
    }
}
