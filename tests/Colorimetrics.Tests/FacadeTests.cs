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
        static readonly IFacadeFactory Factory = new TCCFacadeFactory(false);

        static double[] Flat(double r, int n) { var v = new double[n]; for (int i = 0; i < n; i++) v[i] = r; return v; }

        static AM3ReflectionMeasurement AM3(double r)
        {
            var curves = new Dictionary<Geometry, double[]>();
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
            Assert.Equal(0.25, back[0].ToArray()[10], 10);
        }

        [Fact]
        public void QCOptimizer_SecondPass_StartsFromTheTintersOfTheFirst()
        {
            Func<Func<int, double>, double[]> curve = f => { var v = new double[31]; for (int i = 0; i < 31; i++) v[i] = f(i); return v; };
            Func<double, double, double, TCCFormula> formula = (w, c, t) =>
            {
                var sf = new BRAMENEX.LANTALIA.Standards.SampleFormula("P", 1);
                sf.Colorants.Add("W", w);
                sf.Colorants.Add("C", c);
                if (t > 0) sf.Colorants.Add("T", t);
                return new TCCFormula(sf);
            };
            var range = WaveLengthRange.Default10nm;
            var ksMap = new Diffuse8KSMap(range);
            ksMap.Add("W", new[] { new KS(Geometry.Diffuse8, range, curve(i => 0.02), curve(i => 1.0)) });
            ksMap.Add("C", new[] { new KS(Geometry.Diffuse8, range, curve(i => i < 18 ? 3.0 : 0.1), curve(i => 0.5)) });
            ksMap.Add("T", new[] { new KS(Geometry.Diffuse8, range, curve(i => i > 15 ? 3.0 : 0.1), curve(i => 0.5)) });
            var saunderson = new Saunderson(1, 0, 0, 1);
            var reflection = Factory.CreateReflectionFacade();
            // The batch colorant is stronger and lacks the blue of the standard: binder and tinter T correct it.
            var standard = reflection.GenerateReflectionKM(formula(0.9, 0.1, 0.005), ksMap, saunderson, 0);
            var batch = reflection.GenerateReflectionKM(formula(0.9, 0.12, 0), ksMap, saunderson, 0);
            var tintersIn = new BRAMENEX.LANTALIA.Standards.SampleFormula("Tinters", 1);
            tintersIn.Colorants.Add("T", 0.0);
            var bounds = new BoundsMap();
            bounds.Add("T", new BoundsInfo(0, 0.1));

            var result = Factory.CreateOptimizerFacade().OptimizeKMdLCHQC("C", new TCCFormula(tintersIn), bounds, 0.25, 0.2, 0.3, null,
                new[] { standard }, new[] { batch }, new Formula[] { formula(0.9, 0.1, 0) }, ksMap, saunderson);

            Assert.True(result.Successful, result.ErrorCode);
            // The first pass leaves the binder below 0.2, so a second pass starts from the first pass's T.
            Assert.InRange(result.Binder, 0.1999, 0.3001);
            Assert.InRange(result.Tinters[0].Concentration, 0.01, 0.1);
        }
    }
}
