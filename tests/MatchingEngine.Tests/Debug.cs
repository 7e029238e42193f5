using System;
using SELROTEC.Automatchic.Colorimetrics.TccDomain;
using SELROTEC.Automatchic.Domain;
using Xunit;
using Xunit.Abstractions;
namespace MatchingEngine.Tests
{
    public class Debug
    {
        readonly ITestOutputHelper o; public Debug(ITestOutputHelper o) { this.o = o; }
        [Fact]
        public void D()
        {
            var loader = new InMemoryLoader(new[] { 0.9, 0, 0.1, 0 });
            var f = TccFactory.Get(loader.LoadProduct(), PhysicalModelType.Solid);
            loader.SetFacadeFactory(f);
            try { var t = loader.Predict(InMemoryLoader.Formula(0.88, 0, 0.12, 0)); Console.WriteLine("refl " + t.Reflections.Count + " " + t.Reflections[0].Geometry.Code + " " + t.Reflections[0].ReflectionValues.Count + " " + t.Reflections[0].ReflectionValues[5].Reflection);
              f.Perception.Recalculate(t); Console.WriteLine("Lab " + t.Reflections[0].Lab.L);
              var r = loader.ExecuteBankSearch(t, null, 5); Console.WriteLine("hits " + r.Count + " " + r[0].DiffBefore);
              Console.WriteLine("maxdlab " + f.Reflection.GetMaxdLab(t, 5)[0].L);
              var im = loader.LoadImitation(1, false, 1); Console.WriteLine("imit " + im.Panel.Measurement.Reflections.Count);
            } catch (Exception e) { Console.WriteLine(e.ToString()); }
        }
    }
}
