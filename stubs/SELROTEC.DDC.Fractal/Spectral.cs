// Stand-in for the spectral/colorimetric types of the outside library SELROTEC.DDC.Fractal (not available):
// wavelength ranges, spectra, per-geometry collections, K/S coefficients, reflectance, CIE XYZ and L*a*b*.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace SELROTEC.DDC.Fractal
{
    /// <summary>Equidistant wavelengths in nm: Start, Start + Step, ... (Count values).</summary>
    public class Range
    {
        public static readonly Range Default = new Range(400, 10, 31);

        public Range(int start, int step, int count)
        {
            Start = start;
            Step = step;
            Count = count;
        }

        public int Start { get; private set; }
        public int Step { get; private set; }
        public int Count { get; private set; }

        public int WaveLength(int index)
        {
            return Start + index * Step;
        }
    }

    public class Spectrum : IEnumerable<double>
    {
        private readonly double[] values;

        public Spectrum(Range range, double[] values)
        {
            if (values.Length != range.Count)
                throw new ArgumentException("The number of values does not match the range.", "values");
            Range = range;
            this.values = values;
        }

        public Range Range { get; private set; }

        public double this[int index] { get { return values[index]; } }

        public static Spectrum operator *(Spectrum spectrum, double factor)
        {
            return new Spectrum(spectrum.Range, spectrum.values.Select(v => v * factor).ToArray());
        }

        public IEnumerator<double> GetEnumerator()
        {
            return ((IEnumerable<double>)values).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>Reflectance spectrum (0..1).</summary>
    public class R : Spectrum
    {
        public R(Range range, double[] values) : base(range, values)
        {
        }
    }

    /// <summary>A measuring geometry, e.g. "45as15" or "d8"; equal by name.</summary>
    public sealed class Geometry : IEquatable<Geometry>
    {
        public Geometry(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        public bool Equals(Geometry other)
        {
            return other != null && other.Name == Name;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as Geometry);
        }

        public override int GetHashCode()
        {
            return Name == null ? 0 : Name.GetHashCode();
        }

        public override string ToString()
        {
            return Name;
        }
    }

    public class GeometriesBase<T> : Dictionary<Geometry, T>
    {
    }

    public class Geometries<T> : GeometriesBase<T>
    {
    }

    /// <summary>Absorption (K) and scattering (S) spectra per geometry of one ingredient.</summary>
    public class Coefficients
    {
        public Coefficients(Geometries<Spectrum> k, Geometries<Spectrum> s)
        {
            K = k;
            S = s;
        }

        public Geometries<Spectrum> K { get; private set; }
        public Geometries<Spectrum> S { get; private set; }
    }

    public class XYZ
    {
        public XYZ(double x, double y, double z, XYZ white = null)
        {
            X = x;
            Y = y;
            Z = z;
            White = white;
        }

        public double X { get; private set; }
        public double Y { get; private set; }
        public double Z { get; private set; }

        /// <summary>Tristimulus values of the perfect white under the same illuminant and observer.</summary>
        public XYZ White { get; private set; }
    }

    public class LCh
    {
        public LCh(double l, double c, double h)
        {
            L = l;
            C = c;
            H = h;
        }

        public double L { get; private set; }
        public double C { get; private set; }
        public double H { get; private set; }
    }

    public class Lab
    {
        public Lab(double l, double a, double b)
        {
            L = l;
            A = a;
            B = b;
        }

        public double L { get; private set; }
        public double A { get; private set; }
        public double B { get; private set; }

        public LCh LCh
        {
            get
            {
                double h = Math.Atan2(B, A) * 180 / Math.PI;
                return new LCh(L, Math.Sqrt(A * A + B * B), h < 0 ? h + 360 : h);
            }
        }
    }
}
