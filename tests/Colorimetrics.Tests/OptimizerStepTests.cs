using System;
using System.Linq;
using BRAMENEX.LANTALIA.Common;
using BRAMENEX.LANTALIA.Optimizers.PaintKS;
using BRAMENEX.LANTALIA.Standards;
using BRAMENEX.LANTALIA.Standards.ColorDescriptors;
using Xunit;

namespace Colorimetrics.Tests
{
    /// <summary>K&amp;S fit of one colorant (PaintKS.OptimizeKM), built as the optimizer facade builds it.</summary>
    public class OptimizerStepTests
    {
        /// <summary>
        /// This range is 400 to 700 nm in 10 nm steps, so index 18 is 580 nm and index 25 is 650
        /// nm.
        /// </summary>
        static readonly TRange Range = new TRange(400, 10, 31);

        /// <summary>
        /// The model has one 0/8 geometry with Saunderson alpha 1, K1 = K2 = 0 and fTheta 1. It
        /// holds B, R and W with flat K and S, except that R's K changes from index 18 on.
        /// </summary>
        static ProductPhysicalModel Model(double redK, double redK580)
        {
            var product = new Product("VirtualProduct", 1, "SP", DateTime.Now);
            var km = product.PhysicalModels.Add(ProductPhysicalModel.Types.KM, "-");
            var geo = km.Geometries.Add(0, 8, 0, 1);
            geo.Characteristics.Add(ProductPhysicalModelCharacteristic.Types.SaundersonAlpha, false).Values.Add(0, 1.0);
            geo.Characteristics.Add(ProductPhysicalModelCharacteristic.Types.SaundersonK1, false).Values.Add(0, 0.0);
            geo.Characteristics.Add(ProductPhysicalModelCharacteristic.Types.SaundersonK2, false).Values.Add(0, 0.0);
            geo.Characteristics.Add(ProductPhysicalModelCharacteristic.Types.fTheta, false).Values.Add(0, 1.0);
            foreach (var c in new[] { Tuple.Create("B", 2.0, 0.3), Tuple.Create("R", redK, 0.5), Tuple.Create("W", 0.02, 1.0) })
            {
                var g = km.Colorants.Add(product.Colorants.Add(c.Item1, ProductColorant.Types.Diffuse8, 1, "0")).Geometries.Add(geo);
                g.Characteristics.Add(ProductCharacteristic.Types.K).Values.Add(Range, Enumerable.Range(0, 31).Select(i => c.Item1 == "R" && i >= 18 ? redK580 : c.Item2).ToArray());
                g.Characteristics.Add(ProductCharacteristic.Types.S).Values.Add(Range, Enumerable.Repeat(c.Item3, 31).ToArray());
            }
            return km;
        }

        [Fact]
        public void BoxMethod_BoundHitAtOneWavelength_LaterWavelengthsStillFitted()
        {
            // Red's K is 1.2 (above the upper bound 1) below 580 nm and 0.4 from 580 nm on.
            var truth = Model(1.2, 0.4);
            // Each mix is W, R, B in that order (see the Add calls below), so the first is 0.7 W,
            // 0.2 R and 0.1 B.
            var mixes = new[] { new[] { 0.7, 0.2, 0.1 }, new[] { 0.5, 0.4, 0.1 }, new[] { 0.3, 0.6, 0.1 }, new[] { 0.8, 0.1, 0.1 } };
            var samples = new Sample[mixes.Length];
            var measurements = new ReflectionMeasurement[mixes.Length];
            for (int i = 0; i < mixes.Length; i++)
            {
                samples[i] = new Sample("mixture", i.ToString(), "-", DateTime.Now, "façade", "conversion") { Formula = new SampleFormula("VirtualProduct", 1) };
                samples[i].Formula.Colorants.Add("W", mixes[i][0]);
                samples[i].Formula.Colorants.Add("R", mixes[i][1]);
                samples[i].Formula.Colorants.Add("B", mixes[i][2]);
                // Curves come from the true model itself, so the fit can match them without noise.
                var curve = TheoreticalReflection.CalcKMReflection(samples[i].Formula.Colorants, truth, new object[] { 0.0, 8.0, 0.0, 1.0 });
                measurements[i] = new ReflectionMeasurement { NormalizedFlag = true, SampleName = samples[i].Name, SampleSequence = samples[i].Sequence, SampleLayer = samples[i].Layer };
                measurements[i].Geometries.Add(new ReflectionGeometry(0, 8, 0, 1) { GlossIncluded = true }).ReflectionValues.Add(Range, curve.ToDoubleArray());
            }
            // The fit starts from R's K = S = 0.2 with W and B fixed, so only R's K and S are
            // fitted. Its bounds of 0 to 1 cannot reach the true K of 1.2 below 580 nm.
            var optimizer = new OptimizeKM
            {
                MaxNrIterations = 30, Lowerbound = 0.0, Upperbound = 1.0, IsLowerbound = true, IsUpperbound = true, IsStartingKS = true,
                Method = OptimizationMethod.LevenbergMarquardt, NrAttempts = 1, Samples = samples, Measurements = measurements,
                PhysicalModel = Model(0.2, 0.2), FixK = new[] { "W", "B" }, FixS = new[] { "W", "B" }
            };
            optimizer.InitializeWeightsdEcmc(1.5, 1.0);

            optimizer.Run();

            var red = optimizer.PhysicalModel.Colorants["R"].Geometries[0].Characteristics;
            // Index 25 is 650 nm, past the wavelengths where the bound is hit. K must still be 0.4
            // and S 0.5 to two decimals.
            Assert.Equal(0.4, red[ProductCharacteristic.Types.K].Values[25].Value, 2);
            Assert.Equal(0.5, red[ProductCharacteristic.Types.S].Values[25].Value, 2);
        }
    }
}
