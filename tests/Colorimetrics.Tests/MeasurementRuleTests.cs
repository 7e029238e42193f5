using System;
using System.Linq;
using BRAMENEX.LANTALIA.ColorimetricsFacade;
using BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition;
using BRAMENEX.LANTALIA.ColorimetricsFacade.Implementation;
using Xunit;

namespace Colorimetrics.Tests
{
    /// <summary>Curve interpolation and instrument corrections through the facades.</summary>
    public class MeasurementRuleTests
    {
        static readonly IFacadeFactory Factory = new TCCFacadeFactory(false);

        static ReflectionMeasurement BykMac(double[] curve)
        {
            return DataDefinitionFactory.CreateBykMacMeasurement(Geometry.BykMacGeometries.ToDictionary(g => g, g => curve));
        }

        [Fact]
        public void CurveInterpolation_KeepsAStraightLineStraight()
        {
            // 0.20 at 400 nm rising 0.02 per 20 nm: the natural spline through a line is the line, 0.21 at 410 nm.
            var line = Enumerable.Range(0, 16).Select(i => 0.2 + 0.02 * i).ToArray();

            var result = Factory.CreateReflectionFacade().CurveInterpolation(line);

            Assert.Equal(0.21, result[1], 6);
        }

        [Fact]
        public void MacBethBnP_RefusesTheParametersOfBykMacAngles()
        {
            var source = Enumerable.Range(1, 6).Select(k => BykMac(Enumerable.Range(0, 31).Select(i => 0.4 + 0.25 * Math.Sin(0.13 * k * i + k)).ToArray())).ToArray();
            var target = source.Select(m => BykMac(m[0].ToArray().Select(r => 0.02 + 0.9 * r).ToArray())).ToArray();
            var bykMac = Factory.CreateInstrumentFacade().CalculateBnPParameters(source, target);

            // The BYK-mac 25, 45 and 110 parameters are not the MacBeth 45, 25 and 110 geometries.
            Assert.Throws<ArgumentException>(() => new MacBethBnP(new[] { bykMac[2], bykMac[3], bykMac[5] }));
        }
    }
}
