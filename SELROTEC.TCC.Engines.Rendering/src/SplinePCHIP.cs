/*
 * Piecewise cubic Hermite interpolation. The base class copies and sorts the points; on the first
 * Apply it asks a subclass for the slopes at both ends of each interval, then evaluates the
 * Hermite basis on the bracketing interval. SplineLinear averages neighboring secants. The
 * Kochanek–Bartels subclass weights those secants by tension, bias and continuity, and
 * SplineCardinal and SplineCatmullRom fix some of these parameters. Outside the knots the value is
 * clamped to the first or last f.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace SELROTEC.TCC.Engines.Rendering
{
  internal abstract class SplinePCHIP : ISpline, IEnumerable<KeyValuePair<double, double>>
  {
    /// <summary>
    /// m0[i] is the slope at the left end of interval i and m1[i] the slope at its right end. Both
    /// are per unit of x and are scaled by the interval width in Apply.
    /// </summary>
    private double[] m0;
    private double[] m1;
    private double[] x;
    private double[] f;

    protected abstract void GuessSlopes(double[] x, double[] f, out double[] m0, out double[] m1);

    /// <summary>
    /// Slopes are left for Apply, because subclass fields such as the Kochanek–Bartels tension are
    /// assigned only after this constructor returns.
    /// </summary>
    public SplinePCHIP(double[] x, double[] f)
    {
      if (x.Length != f.Length)
        throw new ArgumentException("x and f must be of equal length.");

      this.x = (double[])x.Clone();
      this.f = (double[])f.Clone();
      Array.Sort(this.x, this.f);
    }

    /// <summary>
    /// Apply the spline to the point <paramref name="p"/>.
    /// </summary>
    /// <param name="p">The point.</param>
    /// <returns>The <i>f(x)</i> value of the spline at <paramref name="p"/>.</returns>
    public double Apply(double p)
    {
      // A null m0 marks the slopes as not yet computed.
      if (m0 == null)
        GuessSlopes(x, f, out m0, out m1);

      // Same interval search as SplineNatural: bi is the left knot, -1 below the range and n - 1
      // beyond the last knot.
      int bi = ~Array.BinarySearch(x, p);
      bi = (bi < 0 ? ~bi - 1 : bi - 1);
      if (bi < 0)
        return f[0];
      else if (bi == f.Length - 1)
        return f[bi];
      else
      {
        double interval = x[bi + 1] - x[bi];
        // t runs from 0 at x[bi] to 1 at x[bi + 1]. h00 and h10 weight the end values and sum to
        // 1; h01 and h11 weight the end slopes and are zero at t = 0 and t = 1.
        double t = (p - x[bi]) / interval;
        double tt = t * t;
        double ttt = t * t * t;
        double h00 = 2 * ttt - 3 * tt + 1;
        double h01 = ttt - 2 * tt + t;
        double h10 = -2 * ttt + 3 * tt;
        double h11 = ttt - tt;
        return (h00 * f[bi]) + (h01 * interval * m0[bi]) + (h11 * interval * m1[bi]) + (h10 * f[bi + 1]);
      }
    }

    public IEnumerator<KeyValuePair<double, double>> GetEnumerator()
    {
      for (int i = 0; i < x.Length && i < f.Length; ++i)
        yield return new KeyValuePair<double, double>(x[i], f[i]);
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
      return this.GetEnumerator();
    }
  }

  internal class SplineLinear : SplinePCHIP
  {
    public SplineLinear(double[] x, double[] f) : base(x,f)
    {
    }
    protected override void GuessSlopes(double[] x, double[] f, out double[] m0, out double[] m1)
    {
      m0 = new double[f.Length];
      m1 = new double[f.Length];
      int i = 0;
      // End points use the one-sided secant, and interior points average the secants on both
      // sides. For x = {0, 1, 3} and f = {0, 2, 2}, m0 = {2, 1, 0}.
      m0[i] = (f[i + 1] - f[i]) / (x[i + 1] - x[i]);
      i++;
      for (; i < f.Length-1; ++i)
      {
        m0[i] = 0.5 * ((f[i] - f[i - 1]) / (x[i] - x[i - 1])) + 0.5 * ((f[i + 1] - f[i]) / (x[i + 1] - x[i]));
      }
      m0[i] =  (f[i] - f[i - 1]) / (x[i] - x[i-1]);
      // Shifting m0 left by one makes the right slope of interval i equal the left slope of
      // interval i + 1, so the first derivative is continuous at each knot; in the example, m1 =
      // {1, 0, 0}.
      Array.Copy(m0, 1, m1, 0, m0.Length - 1);
    }
  }

  internal class SplineKochanekBartels : SplinePCHIP
  {
    private readonly double t;
    private readonly double b;
    private readonly double c;

    /// <summary>
    /// Uses the KBCF algorithm from Kochanek and Bartels, 1984 and Fritsch and Carlson, 1980.
    /// </summary>
    /// <param name="x">X-axis values.</param>
    /// <param name="f">Y-axis values.</param>
    public SplineKochanekBartels(double[] x, double[] f, double tension, double bias, double continuity)
      : base(x, f)
    {
      // Each parameter must lie in [-1, 1]; at tension 1 the factor (1 - t) makes every slope
      // zero.
      if (tension > 1.0 || tension < -1.0)
        throw new ArgumentOutOfRangeException("tension", "tension must be within [-1 1]");
      if (bias > 1.0 || bias < -1.0)
        throw new ArgumentOutOfRangeException("bias", "bias must be within [-1 1]");
      if (continuity > 1.0 || continuity < -1.0)
        throw new ArgumentOutOfRangeException("continuity", "continuity must be within [-1 1]");

      this.t = tension;
      this.b = bias;
      this.c = continuity;
    }

    protected override void GuessSlopes(double[] x, double[] f, out double[] m0, out double[] m1)
    {
      m0 = new double[f.Length];
      m1 = new double[f.Length];
      int i = 0;
      // The curve starts and ends flat, since m0[0] and m1[n - 2] are zero. m1[0] reads f[2], so
      // at least three points are needed.
      m0[i] = 0;
      m1[i] =
        0.5 * (1 - t) * (1 + b) * (1 - c) * (f[i + 1] - f[i]) / (x[i + 1] - x[i]) +
        0.5 * (1 - t) * (1 - b) * (1 + c) * (f[i + 2] - f[i + 1]) / (x[i + 2] - x[i + 1]);
      i++;
      for (; i < f.Length - 2; ++i)
      {
        // The slope leaving knot i weights the incoming secant by (1 + b)(1 + c) and the outgoing
        // one by (1 - b)(1 - c). m1[i], the slope arriving at knot i + 1, swaps the continuity
        // signs. With b = c = 0 both reduce to (1 - t) times the mean of the two secants.
        m0[i] =
          0.5 * (1 - t) * (1 + b) * (1 + c) * (f[i] - f[i - 1]) / (x[i] - x[i - 1]) +
          0.5 * (1 - t) * (1 - b) * (1 - c) * (f[i + 1] - f[i]) / (x[i + 1] - x[i]);
        m1[i] =
          0.5 * (1 - t) * (1 + b) * (1 - c) * (f[i + 1] - f[i]) / (x[i + 1] - x[i]) +
          0.5 * (1 - t) * (1 - b) * (1 + c) * (f[i + 2] - f[i + 1]) / (x[i + 2] - x[i + 1]);
      }
      // Last interval, i = n - 2: only its left slope comes from the formula.
      m0[i] =
        0.5 * (1 - t) * (1 + b) * (1 + c) * (f[i] - f[i - 1]) / (x[i] - x[i - 1]) +
        0.5 * (1 - t) * (1 - b) * (1 - c) * (f[i + 1] - f[i]) / (x[i + 1] - x[i]);
      m1[i] = 0;
      i++;
      // The final knot starts no interval, so Apply never reads these slopes.
      m0[i] = m1[i] = 0;
    }
  }

  internal class SplineCardinal : SplineKochanekBartels
  {
    /// <summary>
    /// With bias and continuity at zero, tension alone scales the averaged secants by (1 -
    /// tension).
    /// </summary>
    public SplineCardinal(double[] x, double[] f, double tension)
      : base(x, f, tension, 0, 0)
    {
    }
  }

  internal class SplineCatmullRom : SplineKochanekBartels
  {
    /// <summary>
    /// With all three parameters at zero, each interior slope is the plain mean of its two
    /// neighboring secants.
    /// </summary>
    public SplineCatmullRom(double[] x, double[] f)
      : base(x, f, 0, 0, 0)
    {
    }
  }
}
