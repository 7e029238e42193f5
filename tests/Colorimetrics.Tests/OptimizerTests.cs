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
            ksMap.Add("W", new[] { new KS(Geometry.Diffuse8, range, Curve(i => 0.02), Curve(i => 1.0)) });
            ksMap.Add("R", new[] { new KS(Geometry.Diffuse8, range, Curve(i => i < 18 ? 3.0 : 0.1), Curve(i => 0.5)) });
            // fTheta 1 as the domain's ToTCCSaunderson passes it: the optimizer's KM model scales by it.
            var saunderson = new Saunderson(0, 0, 0, 1);
            var target = Factory.CreateReflectionFacade().GenerateReflectionKM(Formula(0.7, 0.3), ksMap, saunderson, 0);
            var start = Factory.CreateReflectionFacade().GenerateReflectionKM(Formula(0.5, 0.5), ksMap, saunderson, 0);
            Assert.NotEqual(start[0].ToArray()[5], target[0].ToArray()[5], 3);
            var bounds = new BoundsMap();
            bounds.Add("W", new BoundsInfo(0, 1));
            bounds.Add("R", new BoundsInfo(0, 1));

            var result = Factory.CreateOptimizerFacade().OptimizeKMReflection(target, Formula(0.5, 0.5), ksMap, bounds, saunderson, OptimizerOptions.None);

            Assert.True(result.Successful, result.ErrorCode);
            var mixture = result.NewFormula.ToDictionary(c => c.Name, c => c.Concentration);
            Assert.InRange(mixture["R"] / (mixture["W"] + mixture["R"]), 0.29, 0.31);
        }
    }
}
