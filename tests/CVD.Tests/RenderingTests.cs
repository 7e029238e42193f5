/*
 * Exercises the paint renderer end to end. RedSolid builds a measurement whose six multi-angle
 * curves all reflect 0.05 at indexes 0–17 and 0.6 at indexes 18–30, with a flat 0.3 diffuse curve.
 * Both tests render that measurement in a D65 scene and check the bitmap that comes back.
 */
using System.Drawing;
using System.Linq;
using BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition;
using SELROTEC.TCC.CVD.Facade;
using SELROTEC.TCC.Engines.Rendering;
using Xunit;

namespace CVD.Tests
{
    public class RenderingTests
    {
        /// <summary>A flat diffuse (d/8) curve for the measurement's diffuse part.</summary>
        private sealed class FlatCurve : ReflectionCurve
        {
            private readonly double value;
            public FlatCurve(double value) { this.value = value; }
            public override Geometry Geometry { get { return Geometry.Diffuse8; } }
            public override WaveLengthRange Range { get { return WaveLengthRange.Default10nm; } }
            public override double Gloss { get { return 0; } }
            /// <summary>
            /// Returns the same value for every index, so the diffuse part has no spectral shape at
            /// all.
            /// </summary>
            public override double this[int index] { get { return value; } }
            /// <summary>
            /// Every property is a fixed override, so Initialize has nothing to store.
            /// </summary>
            protected override void Initialize(WaveLengthRange range, double[] reflValues, Geometry geometry, double gloss) { }
        }

        internal static PaintMeasurement RedSolid()
        {
            // There are 31 samples: indexes 0–17 get 0.05 and 18–30 get 0.6. The curve is high
            // only at the upper end of the range, and the test below expects that to render red.
            var red = Enumerable.Range(0, 31).Select(i => i < 18 ? 0.05 : 0.6).ToArray();
            return new PaintMeasurement(new CustomBykMacReflectionMeasurement(red, red, red, red, red, red),
                new Diffuse8ReflectionMeasurement(new FlatCurve(0.3)), Geometry.BykMac45, Geometry.BykMac110, 0, null, 1);
        }

        [Fact]
        public void RendersRedSolidChip()
        {
            var renderer = new PaintRenderer(new Scene(200, 200, 20, 100, 96, MixableIlluminant.D65));
            // The using block disposes the bitmap. Pixel (20, 20) is the centre of the 40 × 40
            // chip.
            using (var bitmap = renderer.Render(40, 40, RedSolid(), 0.5, DisplayStyle.Face, TextureOptions.None))
            {
                Assert.Equal(new Size(40, 40), bitmap.Size);
                var pixel = bitmap.GetPixel(20, 20);
                // Only red dominance is checked, not exact channel values. The pixel's text serves
                // as the failure message.
                Assert.True(pixel.R > pixel.G && pixel.R > pixel.B, pixel.ToString());
            }
        }

        [Fact]
        public void RendersDifferenceWithSmoothFaceFlopTransition()
        {
            // 40 rows give an 8-row transition band, which is rendered as a projection.
            var renderer = new PaintRenderer(new Scene(200, 200, 20, 100, 96, MixableIlluminant.D65));
            // The same measurement is passed twice, so the two sides cannot differ. Only the
            // bitmap size is asserted.
            using (var bitmap = renderer.RenderColorDifference(40, 40, RedSolid(), RedSolid(), 0.5, 1, DisplayStyle.FaceFlopSmooth))
            {
                Assert.Equal(new Size(40, 40), bitmap.Size);
            }
        }
    }
}
