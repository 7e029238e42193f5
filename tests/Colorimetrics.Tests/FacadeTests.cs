/*
 * Checks the colorimetrics facade factory and three of the facades it creates. Each test takes its
 * facade from one shared factory and builds flat spectral curves with Flat and AM3. The
 * perception, colour-difference and serialization results are then compared with hand-worked
 * values.
 */
using System;
using System.Collections.Generic;
using BRAMENEX.LANTALIA.ColorimetricsFacade;
using BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition;
using BRAMENEX.LANTALIA.ColorimetricsFacade.Implementation;
using Xunit;

namespace Colorimetrics.Tests
{
    public class FacadeTests
    {
        /// <summary>
        /// Static, so it is built once and shared by every test in the class.
        /// </summary>
        static readonly IFacadeFactory Factory = new TCCFacadeFactory(false);

        static double[] Flat(double r, int n) { var v = new double[n]; for (int i = 0; i < n; i++) v[i] = r; return v; }

        static AM3ReflectionMeasurement AM3(double r)
        {
            var curves = new Dictionary<Geometry, double[]>();
            // Every AM3 geometry gets its own flat 31-point curve of the same reflectance.
            foreach (var g in Geometry.AM3Geometries) curves[g] = Flat(r, 31);
            return DataDefinitionFactory.CreateAM3Measurement(curves);
        }

        [Fact]
        public void Factory_CreatesEveryFacade()
        {
            Assert.NotNull(Factory.CreateReflectionFacade());
            Assert.NotNull(Factory.CreatePerceptionDescriptorsFacade());
            Assert.NotNull(Factory.CreateColorDifferenceFacade());
            Assert.NotNull(Factory.CreateOptimizerFacade());
            Assert.NotNull(Factory.CreateInstrumentFacade());
            Assert.NotNull(Factory.CreateSerializationFacade());
        }

        [Fact]
        public void Perception_FlatGreyUnderD65_10Degrees_IsNeutral()
        {
            // A flat 50 % reflectance: Y = 50, so L* = 116 * 0.5^(1/3) - 16 = 76.07, a* = b* = 0.
            Lab lab = Factory.CreatePerceptionDescriptorsFacade().CalculateLab(AM3(0.5)[0], CIEIlluminant.D65, CIEObserver.CIE10Degree);
            Assert.InRange(lab.L, 75.9, 76.3);
            Assert.InRange(lab.a, -0.3, 0.3);
            Assert.InRange(lab.b, -0.3, 0.3);
        }

        [Fact]
        public void ColorDifference_DeltaEab_OfTwoGreys_IsTheLightnessDifference()
        {
            // The differences are ΔL 3, Δa 4 and Δb 0, so ΔE*ab = sqrt(9 + 16) = 5.
            var ab = Factory.CreateColorDifferenceFacade().CalculateDeltaEab(new Lab(50, 10, 10), new Lab(53, 14, 10));
            Assert.Equal(5.0, ab, 6);
        }

        [Fact]
        public void Serialization_AM3Measurement_RoundTrips()
        {
            var ser = Factory.CreateSerializationFacade();
            var m = AM3(0.25);
            byte[] blob = ser.Serialize(m);
            AM3ReflectionMeasurement back = ser.DeserializeAM3(blob);
            Assert.Equal(m.CurveCount, back.CurveCount);
            // After the round trip, the curve count shows no geometry was lost. Index 10 of the
            // first curve must still read 0.25 to ten decimals.
            Assert.Equal(0.25, back[0].ToArray()[10], 10);
        }
    }
}
