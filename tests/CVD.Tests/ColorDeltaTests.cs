using BRAMENEX.LANTALIA.Standards.ColorDescriptors;
using SELROTEC.TCC.CVD.Common;
using Xunit;

namespace CVD.Tests
{
    public class ColorDeltaTests
    {
        // CIEDE2000 of two colours whose hues lie more than 180 degrees apart: Sharma, Wu and Dalal's pair 17 (27.1492)
        // and a pair computed from their published formula (31.4927).
        [Fact]
        public void DeltaE00_OfHuesMoreThan180DegreesApart_FollowsThePublishedFormula()
        {
            Assert.Equal(27.1492, new ColorDelta(new TLab(50, 2.5, 0).LCh(), new TLab(73, 25, -18).LCh()).DeltaE00, 4);
            Assert.Equal(31.4927, new ColorDelta(new TLab(50, 29.5, 5.2).LCh(), new TLab(50, -4, -12).LCh()).DeltaE00, 4);
        }
    }
}
