/*
 * Cubic spline interpolation over sampled points. Construction solves a tridiagonal system for the
 * second derivative at each knot. Apply finds the bracketing interval by binary search and blends
 * its two end values with their two second derivatives. The two-argument constructor copies and
 * sorts the points and uses zero end curvature, while the four-argument one accepts end slopes.
 * Enumeration yields the stored (x, f) knots.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace SELROTEC.TCC.Engines.Rendering
{
  // based on nr.com algorithms
  internal class SplineNatural : ISpline, IEnumerable<KeyValuePair<double, double>>
  {
    private double[] x;
    private double[] f;
    private double[] y2;

    public SplineNatural(double[] x, double[] f)
    {
      // The copies leave the caller's arrays untouched. Array.Sort reorders f together with x so
      // each pair stays matched, and Apply's binary search needs x ascending.
      this.x = (double[])x.Clone();
      this.f = (double[])f.Clone();

      Array.Sort(this.x, this.f);
      y2 = createSpline(this.x, this.f);
    }

    public SplineNatural(double[] x, double[] y, double yp1, double ypn)
    {
      this.x = (double[])x.Clone();
      this.f = (double[])y.Clone();
      // These points are not sorted, so x must already be ascending for Apply. Passing
      // double.PositiveInfinity for yp1 or ypn gives a zero second derivative at that end; any
      // other value fixes the first derivative there.
      this.y2 = createSpline(x,y,yp1,ypn);
    }

    private static double[] createSpline(double[] x, double[] y)
    {
      double[] y2 = new double[x.Length];
      int i, k;
      int n = x.Length;
      double sig, p, qn, un;
      // u[n - 2] is read below, so at least two points are needed.
      double[] u = new double[n - 1];

      // Forward sweep of the tridiagonal decomposition: y2 holds the elimination coefficient and u
      // the right-hand side, both zero at the first knot for a natural end.
      y2[0] = u[0] = 0;
      for (i = 1; i < n - 1; ++i)
      {
        sig = (x[i] - x[i - 1]) / (x[i + 1] - x[i - 1]);
        p = sig * y2[i - 1] + 2.0;
        y2[i] = (sig - 1.0) / p;
        u[i] = (y[i + 1] - y[i]) / (x[i + 1] - x[i]) - (y[i] - y[i - 1]) / (x[i] - x[i - 1]);
        u[i] = (6.0 * u[i] / (x[i + 1] - x[i - 1]) - sig * u[i - 1]) / p;
      }
      qn = un = 0.0;
      // With qn and un at zero, the last second derivative becomes zero; back-substitution then
      // fills the rest from right to left.
      y2[n - 1] = (un - qn * u[n - 2]) / (qn * y2[n - 2] + 1.0);
      for (k = n - 2; k >= 0; --k)
        y2[k] = y2[k] * y2[k + 1] + u[k];

      return y2;
    }

    private static double[] createSpline(double[] x, double[] y, double yp1, double ypn)
    {
      double[] y2 = new double[x.Length];
      int i, k;
      int n = x.Length;
      double sig, p, qn, un;
      double[] u = new double[n - 1];

      if (Double.IsPositiveInfinity(yp1))
      {
        y2[0] = u[0] = 0.0;
      }
      else
      {
        y2[0] = -0.5;
        // A fixed start slope replaces the natural condition and feeds the first interval's slope
        // mismatch into the system.
        u[0] = (3.0 / (x[1] - x[0])) * ((y[1] - y[0]) / (x[1] - x[0]) - yp1);
      }
      for (i = 1; i < n - 1; ++i)
      {
        sig = (x[i] - x[i - 1]) / (x[i + 1] - x[i - 1]);
        p = sig * y2[i - 1] + 2.0;
        y2[i] = (sig - 1.0) / p;
        u[i] = (y[i + 1] - y[i]) / (x[i + 1] - x[i]) - (y[i] - y[i - 1]) / (x[i] - x[i - 1]);
        u[i] = (6.0 * u[i] / (x[i + 1] - x[i - 1]) - sig * u[i - 1]) / p;
      }
      if (Double.IsPositiveInfinity(ypn))
        qn = un = 0.0;
      else
      {
        qn = 0.5;
        un = 3.0 / (x[n-1] - x[n-2]) * (ypn - (y[n-1] - y[n-2]) / (x[n-1]-x[n-2]));
      }
      y2[n - 1] = (un - qn * u[n - 2]) / (qn * y2[n - 2] + 1.0);
      for (k = n - 2; k >= 0; --k)
        y2[k] = y2[k] * y2[k + 1] + u[k];

      return y2;
    }

    /// <summary>
    /// Apply the spline to the point <paramref name="p"/>.
    /// </summary>
    /// <param name="p">The point.</param>
    /// <returns>The <i>f(x)</i> value of the spline at <paramref name="p"/>.</returns>
    public double Apply(double p)
    {
      if (this.f == null || this.x == null || this.y2 == null)
        throw new ArgumentNullException("p");

      // An exact hit at index j gives bi = j - 1, and a miss at insertion index k gives bi = k -
      // 1. For x = {0, 1, 2} and p = 1.5, BinarySearch returns ~2, so bi = 1 and the interval is
      // [1, 2]. Below the first knot bi is -1 and the result is clamped to f[0]; past the last
      // knot bi is n - 1 and the result is clamped to f[n - 1].
      int bi = ~Array.BinarySearch(x, p);
      bi = (bi < 0 ? ~bi - 1 : bi - 1);
      if (bi < 0)
        return f[0];
      else if (bi == f.Length-1)
        return f[bi];

      double interval = x[bi + 1] - x[bi];
      // leftCoeff falls from 1 at x[bi] to 0 at x[bi + 1]. interval becomes h*h/6, and the cubic
      // terms vanish at both knots, so the curve passes through f[bi] and f[bi + 1].
      double leftCoeff = (x[bi + 1] - p) / interval;
      double rightCoeff = 1.0 - leftCoeff;
      interval *= interval / 6;
      double tLeft = leftCoeff * (leftCoeff * leftCoeff - 1.0) * (interval);
      double tRight = rightCoeff * (rightCoeff * rightCoeff - 1.0) * (interval);

      return leftCoeff * f[bi] + rightCoeff * f[bi + 1] + tLeft * y2[bi] + tRight * y2[bi + 1];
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
}
