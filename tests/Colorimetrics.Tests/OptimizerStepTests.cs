/*
 * Tests the fit of one colorant's K and S curves and the input checks of the mixture optimizers.
 * All of them use one KM product model with three colorants (W, R, B) at a single 0/8 geometry,
 * with Saunderson K1 and K2 set to zero. Targets are computed from a known model with
 * TheoreticalReflection.CalcKMReflection, so each test knows the values a correct fit must reach
 * or the error code it must report.
 */
using System;
using System.Collections;
using System.Linq;
using BRAMENEX.LANTALIA.Common;
using BRAMENEX.LANTALIA.Optimizers;
using BRAMENEX.LANTALIA.Optimizers.PaintKS;
using BRAMENEX.LANTALIA.Standards;
using BRAMENEX.LANTALIA.Standards.ColorDescriptors;
using Xunit;

namespace Colorimetrics.Tests
{
    /// <summary>K&amp;S fit of one colorant (PaintKS.OptimizeKM) and mixture fits, built as the optimizer facade builds them.</summary>
    public class OptimizerStepTests
    {
        /// <summary>
        /// Starts at 400 nm with 10 nm steps over 31 points, so index 18 is 580 nm and index 25 is
        /// 650 nm.
        /// </summary>
        static readonly TRange Range = new TRange(400, 10, 31);

        /// <summary>
        /// Builds a fresh product each call: B has K 2.0 and S 0.3, W has K 0.02 and S 1.0, and R
        /// has S 0.5 with K equal to redK below index 18 and redK580 from there on.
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
            // W, R and B fractions of four mixtures; B stays at 0.1 while R ranges from 0.1 to
            // 0.6, which gives the fit several red levels to separate R's K from its S.
            var mixes = new[] { new[] { 0.7, 0.2, 0.1 }, new[] { 0.5, 0.4, 0.1 }, new[] { 0.3, 0.6, 0.1 }, new[] { 0.8, 0.1, 0.1 } };
            var samples = new Sample[mixes.Length];
            var measurements = new ReflectionMeasurement[mixes.Length];
            for (int i = 0; i < mixes.Length; i++)
            {
                samples[i] = new Sample("mixture", i.ToString(), "-", DateTime.Now, "façade", "conversion") { Formula = new SampleFormula("VirtualProduct", 1) };
                samples[i].Formula.Colorants.Add("W", mixes[i][0]);
                samples[i].Formula.Colorants.Add("R", mixes[i][1]);
                samples[i].Formula.Colorants.Add("B", mixes[i][2]);
                // The four geometry values match the geometry added in Model, so the reflections
                // come from the true red curve.
                var curve = TheoreticalReflection.CalcKMReflection(samples[i].Formula.Colorants, truth, new object[] { 0.0, 8.0, 0.0, 1.0 });
                measurements[i] = new ReflectionMeasurement { NormalizedFlag = true, SampleName = samples[i].Name, SampleSequence = samples[i].Sequence, SampleLayer = samples[i].Layer };
                measurements[i].Geometries.Add(new ReflectionGeometry(0, 8, 0, 1) { GlossIncluded = true }).ReflectionValues.Add(Range, curve.ToDoubleArray());
            }
            // The fit starts from a red with K and S both 0.2 and fixes W and B, so only R's K and
            // S are fitted. Its 0 to 1 bound cannot reach the true K of 1.2 below 580 nm.
            var optimizer = new OptimizeKM
            {
                MaxNrIterations = 30, Lowerbound = 0.0, Upperbound = 1.0, IsLowerbound = true, IsUpperbound = true, IsStartingKS = true,
                Method = OptimizationMethod.LevenbergMarquardt, NrAttempts = 1, Samples = samples, Measurements = measurements,
                PhysicalModel = Model(0.2, 0.2), FixK = new[] { "W", "B" }, FixS = new[] { "W", "B" }
            };
            optimizer.InitializeWeightsdEcmc(1.5, 1.0);

            optimizer.Run();

            var red = optimizer.PhysicalModel.Colorants["R"].Geometries[0].Characteristics;
            // Index 25 (650 nm) lies after the wavelengths where the bound is hit, so the true K
            // of 0.4 and S of 0.5 must still be recovered there.
            Assert.Equal(0.4, red[ProductCharacteristic.Types.K].Values[25].Value, 2);
            Assert.Equal(0.5, red[ProductCharacteristic.Types.S].Values[25].Value, 2);
        }

        [Fact]
        public void InitializeMixture_UpperBoundsSummingBelowTheSumBound_ReturnsFalse()
        {
            var mixture = new SampleFormula("VirtualProduct", 1);
            mixture.Colorants.Add("W", 0.5);
            mixture.Colorants.Add("R", 0.5);
            // The upper bounds allow at most 0.3 + 0.3 = 0.6 in all, which the test expects to
            // fall below the sum bound and make InitializeMixture fail.
            var optimizer = new KMReflectionMixtureOptimizer
            {
                Mixture = mixture,
                Bounds = new Hashtable { { "W", new MixtureOptimizer.ColorantBounds(0, 0.3) }, { "R", new MixtureOptimizer.ColorantBounds(0, 0.3) } }
            };

            Assert.False(optimizer.InitializeMixture());
            // On failure the mixture keeps its given concentration of 0.5.
            Assert.Equal(0.5, optimizer.Mixture.Colorants[0].Concentration);
        }

        [Fact]
        public void dLChSubstitution_CheckInputWithoutExceptions_ReturnsTheSceneErrors()
        {
            var mixture = new SampleFormula("VirtualProduct", 1);
            mixture.Colorants.Add("W", 0.5);
            mixture.Colorants.Add("R", 0.5);
            var sample = new Sample("mixture", "1", "-", DateTime.Now, "façade", "conversion") { Formula = mixture.Copy() };
            var target = new ReflectionMeasurement { NormalizedFlag = true };
            target.Geometries.Add(new ReflectionGeometry(0, 8, 0, 1)).ReflectionValues.Add(Range, Enumerable.Repeat(0.5, 31).ToArray());
            var optimizer = new KMdLCHSubstitutionOptimizer { OriginalColorant = "R", Mixture = mixture, Samples = new[] { sample }, Targets = new[] { target } };
            var scene = new ObservationSetup(Illuminants.D65, Observers.CIE10degree, Range);

            // Checked before any scenes are assigned, which is expected to give NoScenesProvided.
            var noScenes = optimizer.CheckInput(false);
            optimizer.Scenes = new[] { scene, scene };
            // Two scenes but only one weight, which is expected to give InvalidWeights.
            optimizer.SceneWeights = new[] { 1.0 };
            var weightsMismatch = optimizer.CheckInput(false);

            Assert.Equal(ErrorCode.NoScenesProvided, noScenes);
            Assert.Equal(ErrorCode.InvalidWeights, weightsMismatch);
        }

        // With no colorant in the sum bound the mixture fit runs PAMRES, whose input checks stop before any iteration.
        [Fact]
        public void MixtureFit_ZeroWeightOrConcentrationsAboveUpperBounds_ReportTheirOwnCodes()
        {
            var km = Model(0.4, 0.4);
            Func<double, double, double, KMReflectionMixtureOptimizer> optimizer = (w, r, wUpper) =>
            {
                var mixture = new SampleFormula("VirtualProduct", 1);
                mixture.Colorants.Add("W", w);
                mixture.Colorants.Add("R", r);
                var curve = TheoreticalReflection.CalcKMReflection(mixture.Colorants, km, new object[] { 0.0, 8.0, 0.0, 1.0 });
                var target = new ReflectionMeasurement { NormalizedFlag = true };
                target.Geometries.Add(new ReflectionGeometry(0, 8, 0, 1)).ReflectionValues.Add(Range, curve.ToDoubleArray());
                return new KMReflectionMixtureOptimizer
                {
                    Target = target, Product = km.Parent, Mixture = mixture, SumBound = 0,
                    Bounds = new Hashtable { { "W", new MixtureOptimizer.ColorantBounds(0, wUpper, false) }, { "R", new MixtureOptimizer.ColorantBounds(0, 1, false) } }
                };
            };
            // W 0.7 and R 0.3 sum to 1, and both lie inside their bounds.
            var zeroWeight = optimizer(0.7, 0.3, 1);
            // A zero weight at a single wavelength is enough for the run to stop with
            // InvalidWeights.
            Weights.SetWeight(zeroWeight.Target.Geometries[0].ReflectionValues[5], 0.0);
            // W is 1e-8 above its upper bound: within the optimizer's bounds precision, outside the solver's.
            var aboveBound = optimizer(0.5 + 1e-8, 0.3, 0.5);

            zeroWeight.Run();
            aboveBound.Run();

            Assert.Equal(ErrorCode.InvalidWeights, zeroWeight.LastError);
            Assert.Equal(ErrorCode.Impossible, aboveBound.LastError);
        }
    }
}
