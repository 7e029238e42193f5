using BRAMENEX.LANTALIA.Standards.ColorDescriptors;
using Xunit;

namespace Colorimetrics.Tests
{
    /// <summary>Colour descriptors of the Standards layer, used directly.</summary>
    public class StandardsTests
    {
        [Fact]
        public void ObservationSetup_InterpolatesBuiltInWeightsAt1nm()
        {
            // D65/10° over 400-700 nm in 1 nm steps; the built-in tables cover 360-780 nm at 1 nm.
            var setup = new ObservationSetup(Illuminants.D65, Observers.CIE10degree, new TRange(400, 1, 301));

            // The interpolated weights keep the white's Y at 100 and X near D65/10°'s 94.8.
            Assert.Equal(100.0, setup.Whitepoint[1], 6);
            Assert.InRange(setup.Whitepoint[0], 94.5, 95.1);
        }
    }
}
