/*
 * Checks GenerateReflectionKM for a single white colorant against the Kubelka-Munk reflectance of
 * an opaque layer.
 */
using BRAMENEX.LANTALIA.ColorimetricsFacade;
using BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition;
using BRAMENEX.LANTALIA.ColorimetricsFacade.Implementation;
using Xunit;

namespace Colorimetrics.Tests
{
    public class ReflectionTests
    {
        static readonly IFacadeFactory Factory = new TCCFacadeFactory(false);

        static double[] Flat(double r, int n) { var v = new double[n]; for (int i = 0; i < n; i++) v[i] = r; return v; }

        [Fact]
        public void Reflection_KM_OfAWhiteColorant_FollowsKubelkaMunk()
        {
            var range = WaveLengthRange.Default10nm;
            var ksMap = new Diffuse8KSMap(range);
            // K/S = 0.1 everywhere: R_inf = 1 + K/S - sqrt((K/S)^2 + 2 K/S) = 0.6417.
            ksMap.Add("W", new[] { new KS(Geometry.Diffuse8, range, Flat(0.1, 31), Flat(1.0, 31)) });
            var sf = new BRAMENEX.LANTALIA.Standards.SampleFormula("P", 1);
            sf.Colorants.Add("W", 1.0);
            // Every Saunderson value is zero here, unlike the optimizer tests, which pass a last
            // value of 1.
            var result = Factory.CreateReflectionFacade().GenerateReflectionKM(new TCCFormula(sf), ksMap, new Saunderson(0, 0, 0, 0), 0);
            // Index 15 is the middle of 31 points, though with a flat K/S any index would do. The
            // window brackets 0.6417: sqrt(0.01 + 0.2) = 0.4583, and 1.1 − 0.4583 = 0.6417.
            Assert.InRange(result[0].ToArray()[15], 0.63, 0.65);
        }
    }
}
