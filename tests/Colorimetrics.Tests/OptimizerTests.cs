/*
 * Tests the optimizer facade on Kubelka-Munk mixtures built from small K/S maps. Each test
 * generates target reflectance from a known formula with GenerateReflectionKM, then asks an
 * optimizer to recover or correct that formula within colorant bounds. The same KS map and
 * Saunderson object serve both to generate and to optimize, so the known formula is an exact
 * solution. Formula and the inline lambdas build TCCFormula objects from named colorant
 * concentrations.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BRAMENEX.LANTALIA.ColorimetricsFacade;
using BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition;
using BRAMENEX.LANTALIA.ColorimetricsFacade.Implementation;
using Xunit;

namespace Colorimetrics.Tests
{
    /// <summary>Optimizer job through the factory.</summary>
    public class OptimizerTests
    {
        static readonly IFacadeFactory Factory = new TCCFacadeFactory(false);

        static double[] Curve(Func<int, double> f) { return Enumerable.Range(0, 31).Select(f).ToArray(); }

        /// <summary>
        /// Builds a two-colorant formula in which only the W and R concentrations vary; the name
        /// and amount are fixed.
        /// </summary>
        static TCCFormula Formula(double white, double red)
        {
            var sf = new BRAMENEX.LANTALIA.Standards.SampleFormula("P", 1);
            sf.Colorants.Add("W", white);
            sf.Colorants.Add("R", red);
            return new TCCFormula(sf);
        }

        [Fact]
        public void Optimizer_KMReflection_FindsTheMixtureOfTheTarget()
        {
            var range = WaveLengthRange.Default10nm;
            var ksMap = new Diffuse8KSMap(range);
            // W has K/S = 0.02 / 1.0 = 0.02 at every point, so it barely absorbs.
            ksMap.Add("W", new[] { new KS(Geometry.Diffuse8, range, Curve(i => 0.02), Curve(i => 1.0)) });
            // R has K/S = 3.0 / 0.5 = 6 at indexes 0–17 and 0.1 / 0.5 = 0.2 from 18 on, so it
            // absorbs the low end of the range.
            ksMap.Add("R", new[] { new KS(Geometry.Diffuse8, range, Curve(i => i < 18 ? 3.0 : 0.1), Curve(i => 0.5)) });
            // fTheta 1 as the domain's ToTCCSaunderson passes it: the optimizer's KM model scales by it.
            var saunderson = new Saunderson(0, 0, 0, 1);
            var target = Factory.CreateReflectionFacade().GenerateReflectionKM(Formula(0.7, 0.3), ksMap, saunderson, 0);
            var start = Factory.CreateReflectionFacade().GenerateReflectionKM(Formula(0.5, 0.5), ksMap, saunderson, 0);
            // Guards that the start and the target differ at index 5, so a success below means the
            // optimizer really moved the formula.
            Assert.NotEqual(start[0].ToArray()[5], target[0].ToArray()[5], 3);
            var bounds = new BoundsMap();
            bounds.Add("W", new BoundsInfo(0, 1));
            bounds.Add("R", new BoundsInfo(0, 1));

            // The search starts from 0.5/0.5, while the target came from W 0.7 and R 0.3.
            var result = Factory.CreateOptimizerFacade().OptimizeKMReflection(target, Formula(0.5, 0.5), ksMap, bounds, saunderson, OptimizerOptions.None);

            Assert.True(result.Successful, result.ErrorCode);
            var mixture = result.NewFormula.ToDictionary(c => c.Name, c => c.Concentration);
            // Only the R share is checked, 0.3 / (0.7 + 0.3) = 0.3, so a solution whose total is
            // scaled up or down still passes.
            Assert.InRange(mixture["R"] / (mixture["W"] + mixture["R"]), 0.29, 0.31);
        }

        // The last two imitations share W = 0.5, so bounding W needs another imitation in their place: the first
        // permutation cannot satisfy the bound and a later one must.
        [Fact]
        public void MultiSampleImitation_BoundOnAColorantTheLastImitationsShare_IsMetByAnotherPermutation()
        {
            var range = WaveLengthRange.Default10nm;
            var ksMap = new Diffuse8KSMap(range);
            ksMap.Add("W", new[] { new KS(Geometry.Diffuse8, range, Curve(i => 0.02), Curve(i => 1.0)) });
            ksMap.Add("R", new[] { new KS(Geometry.Diffuse8, range, Curve(i => i < 18 ? 3.0 : 0.1), Curve(i => 0.5)) });
            // B mirrors R: K/S is 0.2 at indexes 0–17 and 6 from 18 on.
            ksMap.Add("B", new[] { new KS(Geometry.Diffuse8, range, Curve(i => i < 18 ? 0.1 : 3.0), Curve(i => 0.5)) });
            Func<double, double, double, TCCFormula> formula = (w, r, b) =>
            {
                var sf = new BRAMENEX.LANTALIA.Standards.SampleFormula("P", 1);
                sf.Colorants.Add("W", w);
                sf.Colorants.Add("R", r);
                sf.Colorants.Add("B", b);
                return new TCCFormula(sf);
            };
            var saunderson = new Saunderson(0, 0, 0, 1);
            // The W concentrations are 0.6, 0.5 and 0.5, set against the W bound of 0–0.55 below.
            var imitations = new[] { formula(0.6, 0.2, 0.2), formula(0.5, 0.35, 0.15), formula(0.5, 0.15, 0.35) };
            var measurements = imitations.Select(f => (ReflectionMeasurement)Factory.CreateReflectionFacade().GenerateReflectionKM(f, ksMap, saunderson, 0)).ToArray();
            var bounds = new BoundsMap();
            bounds.Add("W", new BoundsInfo(0, 0.55));
            bounds.Add("R", new BoundsInfo(0, 1));
            bounds.Add("B", new BoundsInfo(0, 1));

            // The target is measurements[0], the first imitation's measurement. That imitation's W
            // of 0.6 lies outside the W bound.
            var result = Factory.CreateOptimizerFacade().MultiSampleImitation(imitations, measurements, measurements[0], bounds);

            Assert.True(result.SuccesFull, result.LastError);
            // W must land exactly on the 0.55 bound.
            Assert.Equal(0.55, result.ImitationFormula.Single(c => c.Name == "W").Concentration, 6);
        }

        [Fact]
        public void QCOptimizer_SecondPass_StartsFromTheTintersOfTheFirst()
        {
            Func<double, double, double, TCCFormula> formula = (w, c, t) =>
            {
                var sf = new BRAMENEX.LANTALIA.Standards.SampleFormula("P", 1);
                sf.Colorants.Add("W", w);
                sf.Colorants.Add("C", c);
                // T is added only when positive, so the batch formula below has no T entry at all.
                if (t > 0) sf.Colorants.Add("T", t);
                return new TCCFormula(sf);
            };
            var range = WaveLengthRange.Default10nm;
            var ksMap = new Diffuse8KSMap(range);
            ksMap.Add("W", new[] { new KS(Geometry.Diffuse8, range, Curve(i => 0.02), Curve(i => 1.0)) });
            ksMap.Add("C", new[] { new KS(Geometry.Diffuse8, range, Curve(i => i < 18 ? 3.0 : 0.1), Curve(i => 0.5)) });
            // T has K/S 0.2 at indexes 0–15 and 6 from 16 on, overlapping C's absorbing range at
            // indexes 16 and 17.
            ksMap.Add("T", new[] { new KS(Geometry.Diffuse8, range, Curve(i => i > 15 ? 3.0 : 0.1), Curve(i => 0.5)) });
            // Unlike the other tests, the first Saunderson value is 1 here.
            var saunderson = new Saunderson(1, 0, 0, 1);
            var reflection = Factory.CreateReflectionFacade();
            // The batch colorant is stronger and lacks the blue of the standard: binder and tinter T correct it.
            var standard = reflection.GenerateReflectionKM(formula(0.9, 0.1, 0.005), ksMap, saunderson, 0);
            var batch = reflection.GenerateReflectionKM(formula(0.9, 0.12, 0), ksMap, saunderson, 0);
            var tintersIn = new BRAMENEX.LANTALIA.Standards.SampleFormula("Tinters", 1);
            // The tinter formula lists T alone, starting at 0 and bounded to 0–0.1 below.
            tintersIn.Colorants.Add("T", 0.0);
            var bounds = new BoundsMap();
            bounds.Add("T", new BoundsInfo(0, 0.1));

            // C is the colorant named first. Standard, batch and batch formula are passed as
            // one-element arrays, and the batch formula holds W and C only.
            var result = Factory.CreateOptimizerFacade().OptimizeKMdLCHQC("C", new TCCFormula(tintersIn), bounds, 0.25, 0.2, 0.3, null,
                new[] { standard }, new[] { batch }, new Formula[] { formula(0.9, 0.1, 0) }, ksMap, saunderson);

            Assert.True(result.Successful, result.ErrorCode);
            // The first pass leaves the binder below 0.2, so a second pass starts from the first pass's T.
            Assert.InRange(result.Binder, 0.1999, 0.3001);
            // T must end strictly above zero and stay within its 0.1 bound.
            Assert.InRange(result.Tinters[0].Concentration, 0.01, 0.1);
        }
    }
}
