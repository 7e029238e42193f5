using System.Linq;
using BRAMENEX.LANTALIA.ColorimetricsFacade;
using BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition;
using BRAMENEX.LANTALIA.ColorimetricsFacade.Implementation;
using BRAMENEX.LANTALIA.Common;
using BRAMENEX.LANTALIA.Standards.ColorDescriptors;
using Xunit;

namespace Colorimetrics.Tests
{
    /// <summary>One test per rule of the colour maths, against published reference values.</summary>
    public class RuleTests
    {
        static readonly IFacadeFactory Factory = new TCCFacadeFactory(false);

        [Fact]
        public void DeltaE2000_MatchesSharmaReferencePair1()
        {
            // Sharma, Wu, Dalal (2005), test pair 1: dE00 = 2.0425.
            Assert.Equal(2.0425, ColorDifferences.dE00(new TLab(50, 0, -82.7485), new TLab(50, 2.6772, -79.7751), 1, 1, 1), 4);
        }

        [Fact]
        public void DeltaEcmc_DarkColoursUseTheFixedLightnessWeight()
        {
            // Below L* 16 CMC fixes S_L at 0.511; with l = 1.5: 1 / (1.5 * 0.511) = 1.3046.
            Assert.Equal(1.3046, Factory.CreateColorDifferenceFacade().CalculateDeltaEcmc(new Lab(10, 0, 0), new Lab(11, 0, 0)), 4);
        }

        [Fact]
        public void DeltaE94_WeighsChromaByTheStandardsChroma()
        {
            // S_C = 1 + 0.045 C* of the standard: 1 / 1.9 = 0.5263.
            Assert.Equal(0.5263, Factory.CreateColorDifferenceFacade().CalculateDeltaE94(new LCh(50, 20, 0), new LCh(50, 21, 0)), 4);
        }

        [Fact]
        public void LabToLCh_PutsTheHueInTheRightQuadrant()
        {
            var lch = Factory.CreatePerceptionDescriptorsFacade().ConvertLabToLCh(new Lab(50, -3, -4));
            Assert.Equal(5, lch.C, 6);
            Assert.Equal(233.13, lch.h, 2);
        }

        [Fact]
        public void Lab_OfAFlatGrey_IsNeutralUnderF11_10Degrees()
        {
            // Each illuminant/observer pair is normalised to its own white.
            var curve = DataDefinitionFactory.CreateBykMacMeasurement(Geometry.BykMacGeometries.ToDictionary(g => g, g => Enumerable.Repeat(0.5, 31).ToArray()))[0];
            Lab lab = Factory.CreatePerceptionDescriptorsFacade().CalculateLab(curve, CIEIlluminant.F11, CIEObserver.CIE10Degree);
            Assert.InRange(lab.L, 75.9, 76.3);
            Assert.InRange(lab.a, -0.3, 0.3);
            Assert.InRange(lab.b, -0.3, 0.3);
        }

        [Fact]
        public void CurveInterpolation_PassesThroughThe20nmPoints()
        {
            // 16 points at 20 nm to 31 points at 10 nm: every second point is an input point.
            var curve = Enumerable.Range(0, 16).Select(i => 0.3 + 0.2 * System.Math.Sin(i)).ToArray();
            var result = Factory.CreateReflectionFacade().CurveInterpolation(curve);
            Assert.Equal(31, result.Length);
            Assert.Equal(curve[7], result[14], 9);
        }

        [Fact]
        public void CurveIndexConfiguration_RejectsAnImitationMeasuredOnOtherGeometries()
        {
            // The standard has the MacBeth geometries, the imitation the AM3 ones: both must match.
            var standard = new BRAMENEX.LANTALIA.Standards.ReflectionMeasurement();
            foreach (var g in CurveIndexConfiguration.MacBeth2005.GetRequiredGeometries()) standard.Geometries.Add(g);
            var imitation = new BRAMENEX.LANTALIA.Standards.ReflectionMeasurement();
            foreach (var g in CurveIndexConfiguration.AM3_2008.GetRequiredGeometries()) imitation.Geometries.Add(g);
            Assert.Throws<System.NotSupportedException>(() => CurveIndexConfiguration.MacBeth2005.ValdiateMeasurements(standard, imitation));
        }
    }
}
