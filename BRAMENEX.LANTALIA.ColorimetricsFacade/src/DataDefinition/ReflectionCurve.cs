/*
 * Defines an abstract reflection curve: reflectance values over a wavelength range, together with
 * a measurement geometry and a gloss value, where subclasses supply the storage through the
 * abstract members and Initialize. Count, ToArray, Equals and the nested enumerator all read
 * values through the indexer for positions 0 to Range.Count - 1. Serialization writes the range,
 * the values as a plain double array, the geometry and the gloss, and the protected constructor
 * reads the same four keys back and passes them to Initialize.
 */
using System;
using System.Collections;
using System.Security.Permissions;
using System.Runtime.Serialization;

namespace BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition
{
    /// <summary>
    /// Encapsulates a curve of spectrofotometric or colorimetric type obtained from
    /// reflection ranges
    /// </summary>
    [Serializable]
    public abstract class ReflectionCurve : ISerializable, IEnumerable
    {
        #region Abstract members

        public abstract Geometry Geometry { get; }
        public abstract WaveLengthRange Range { get; }
        public abstract double Gloss { get; }
        public abstract double this[int index] { get; }
        /// <summary>
        /// Only the deserialization constructor calls this, and it runs before the derived
        /// constructor body, so an override can't rely on anything that body sets.
        /// </summary>
        protected abstract void Initialize(WaveLengthRange range, double[] reflValues, Geometry geometry, double gloss);
        #endregion

        #region Public Properties
        /// <summary>
        /// Every loop over the curve stops at this value, so the indexer must accept each index
        /// from 0 to Range.Count - 1.
        /// </summary>
        public int Count
        {
            get { return Range.Count; }
        }
        #endregion
        #region Class Constructor
        protected ReflectionCurve()
        {
        }
        #endregion
        #region Serialization constructor
        protected ReflectionCurve(SerializationInfo info, StreamingContext context)
        {
            if (info == null) throw new ArgumentNullException("info");

            // These key names must match the ones written in GetObjectData, or GetValue and
            // GetDouble fail when reading stored data.
            WaveLengthRange range = (WaveLengthRange)info.GetValue("Range", typeof(WaveLengthRange));
            double[] reflValues = (double[])info.GetValue("ReflectionValues", typeof(double[]));
            Geometry geometry = (Geometry)info.GetValue("Geometry", typeof(Geometry));
            double gloss = info.GetDouble("Gloss");

            Initialize(range, reflValues, geometry, gloss);
        }
        #endregion
        #region Public methods

        public double[] ToArray()
        {
            double[] values = new double[Count];
            for (int i = 0; i < Count; i++)
            {
                values[i] = this[i];
            }
            return values;
        }

        #region ReflectionCurveEnumerator
        /// <summary>
        /// Enumerator for ReflectionCurve class
        /// </summary>
        private class ReflectionCurveEnumerator : IEnumerator
        {
            private int index;
            private ReflectionCurve curve;


            public ReflectionCurveEnumerator(ReflectionCurve curve)
            {
                if (curve == null)
                    throw new ArgumentNullException("curve");

                this.curve = curve;
                // Starting at -1 means the first MoveNext moves to position 0, and Current is only
                // meaningful after MoveNext has returned true.
                index = -1;
            }

            public void Reset()
            {
                index = -1;
            }

            public object Current
            {
                get
                {
                    return curve[index];
                }
            }

            public bool MoveNext()
            {
                // The pre-increment advances before the test, so a curve with Count 2 gives true,
                // true, then false.
                return (++index < curve.Count);
            }
        }
        #endregion ReflectionCurveEnumerator

        public override bool Equals(object obj)
        {
            if (obj == null) return false;

            if (ReferenceEquals(this, obj)) return true;

            ReflectionCurve ob = obj as ReflectionCurve;
            if (ob == null) return false;

            if (Range != ob.Range) return false;
            if (Geometry != ob.Geometry) return false;
            // Gloss and each value use an absolute tolerance of 1e-14, so 0.5 and 0.5 + 1e-15
            // count as equal while 0.5 and 0.5 + 1e-13 do not.
            if (Math.Abs(Gloss - ob.Gloss) > 1e-14) return false;

            for (int i = 0; i < Count; i++)
                if (Math.Abs(this[i] - ob[i]) > 1e-14) return false;

            return true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        #endregion

        #region ISerializable Members

        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            if (info == null) throw new ArgumentNullException("info");

            info.AddValue("Range", Range);
            // The values are stored as one array built by ToArray, so on reading, the subclass
            // receives them through Initialize rather than as its own fields.
            info.AddValue("ReflectionValues", ToArray());
            info.AddValue("Geometry", Geometry);
            info.AddValue("Gloss", Gloss);
        }
        #endregion ISerializable Members

        #region IEnumerable Members

        public IEnumerator GetEnumerator()
        {
            return new ReflectionCurveEnumerator(this);
        }
        #endregion
    }
}
