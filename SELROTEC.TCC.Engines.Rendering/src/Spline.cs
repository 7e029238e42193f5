/*
 * Cardinal spline with its tension fixed at 0.2, which scales every Kochanek–Bartels slope by 0.8.
 */
namespace SELROTEC.TCC.Engines.Rendering
{
  internal sealed class Spline : SplineCardinal
  {
    public Spline(double[] x, double[] f) : base(x, f, 2e-1)
    {
    }
  }
}
