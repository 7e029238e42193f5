using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition
{
    /// <summary>
    /// Represents KS (opacity/scattering) curve pair for a given geometry.
    /// </summary>
    [Serializable]
    public class KS : ISerializable, ICloneable
    {
        #region Fields
        private Geometry geometry;
        private WaveLengthRange range;
        private double[] k;
        private double[] s;
        #endregion

        #region Properties

        /// <summary>
        /// Gets the geometry for this pair of KS curves.
        /// </summary>
        public Geometry Geometry
        {
            get
            {
                return geometry;
            }
        }

        /// <summary>
        /// Gets the wavelength range for this pair of KS curves.
        /// </summary>
        public WaveLengthRange Range
        {
            get
            {
                return range;
            }
        }

        /// <summary>
        /// Gets the the number of spectra samples in each ot the wavelength bands.
        /// </summary>
        public int Count
        {
            get
            {
                // Count comes from the range; the public constructor guarantees that K and S each
                // hold exactly this many values.
                return range.Count;
            }
        }

        /// <summary>
        /// Gets a copy of the K values for each wavelength.
        /// </summary>
        public double[] K
        {
            get
            {
                // Returns a copy so callers cannot change the stored curve; each call allocates a
                // new array.
                return (double[])this.k.Clone();
            }
        }

        /// <summary>
        /// Gets a copy of the S values for each wavelength.
        /// </summary>
        public double[] S
        {
            get
            {
                return (double[])this.s.Clone();
            }
        }
        #endregion

        #region Construction

        /// <summary>
        /// Initializes an instance of <c>KS</c>.
        /// </summary>
        /// <param name="geometry">The geometry under which the reflection curve was measured.</param>
        /// <param name="range">The wavelength range of the measurement.</param>
        /// <param name="k">The absorption values for each wavelength of the spectrum.</param>
        /// <param name="s">The scatter values for each wavelength of the spectrum.</param>
        public KS(Geometry geometry, WaveLengthRange range, double[] k, double[] s)
        {
            if (geometry == (Geometry)null)
            {
                throw new ArgumentNullException("geometry");
            }
            if (range == (WaveLengthRange)null)
            {
                throw new ArgumentNullException("range");
            }
            if (k == null)
            {
                throw new ArgumentNullException("k");
            }
            if (s == null)
            {
                throw new ArgumentNullException("s");
            }
            // Each curve must hold one value per wavelength sample of the range; for a range of 31
            // samples, K and S must each have length 31.
            if (k.Length != range.Count)
            {
                throw new ArgumentException("The number of K values (" + k.Length + ") does not match the provided range (" + range.Count + ")", "k");
            }
            if (s.Length != range.Count)
            {
                throw new ArgumentException("The number of S values (" + s.Length + ") does not match the provided range (" + range.Count + ")", "s");
            }

            // The geometry and range are kept by reference. The arrays are copied so that later
            // changes to the caller's arrays do not reach this instance.
            this.geometry = geometry;
            this.range = range;
            this.k = (double[])k.Clone();
            this.s = (double[])s.Clone();
        }

        /// <summary>
        /// Called to initialize a cloned instance.
        /// </summary>
        /// <param name="other"></param>
        protected KS(KS other)
        {
            if (other == (KS)null)
            {
                throw new ArgumentNullException("other");
            }

            // Unlike the public constructor, cloning also copies the geometry and the range, so
            // the clone shares no objects with the original.
            this.geometry = other.geometry.Clone();
            this.range = other.range.Clone();
            this.k = (double[])other.k.Clone();
            this.s = (double[])other.s.Clone();
        }

        /// <summary>
        /// Deserializes an instance of <c>KS</c>.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected KS(SerializationInfo info, StreamingContext context)
        {
            // Read back without the null and length checks of the public constructor. The key
            // names must match GetObjectData.
            k = (double[])info.GetValue("K", typeof(double[]));
            s = (double[])info.GetValue("S", typeof(double[]));
            geometry = (Geometry)info.GetValue("Geometry", typeof(Geometry));
            range = (WaveLengthRange)info.GetValue("Range", typeof(WaveLengthRange));
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Creates a new instance of <c>KS</c> that is the same as this instance.
        /// </summary>
        /// <returns></returns>
        public KS Clone()
        {
            return new KS(this);
        }
        #endregion

        #region Equality

        /// <summary>
        /// Determines whether this instance equals a specified instance.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            if ((object)this == obj)
            {
                return true;
            }

            KS other = obj as KS;
            if (other == (KS)null)
            {
                return false;
            }

            // Geometry equality is exact. The range uses its own Equals, and both curves are
            // compared value by value within an absolute tolerance.
            return geometry.Equals(other.geometry) && range.Equals(other.range) && ArrayEquals(k, other.k) && ArrayEquals(s, other.s);
        }

        private static bool ArrayEquals(double[] arr1, double[] arr2)
        {
            // Arrays of different length are unequal before any value is compared.
            if (arr1.Length != arr2.Length)
            {
                return false;
            }

            for (int i = 0; i < arr1.Length; i++)
            {
                // The tolerance is an absolute 1e-14: 0.5 and 0.5 + 1e-15 count as equal, but 0.5
                // and 0.5 + 1e-13 do not. Because the test is '>', a difference of exactly 1e-14
                // still counts as equal here, whereas Lab and LCh use '<'.
                if (Math.Abs(arr1[i] - arr2[i]) > 1e-14)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Serves as a hash function for the type.
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            // Curve values are compared within a tolerance, so only their lengths take part here.
            return k.Length ^ (s.Length << 16);
        }

        /// <summary>
        /// Determines whether two instances of <c>KS</c> are equal.
        /// </summary>
        /// <param name="ks1">First instance to compare.</param>
        /// <param name="ks2">Second instance to compare.</param>
        /// <returns></returns>
        public static bool operator ==(KS ks1, KS ks2)
        {
            if ((object)ks1 == (object)ks2)
            {
                return true;
            }
            else if ((object)ks1 == null)
            {
                return false;
            }
            else
            {
                return ks1.Equals(ks2);
            }
        }

        /// <summary>
        /// Determines whether two instances of <c>KS</c> are not equal.
        /// </summary>
        /// <param name="ks1">First instance to compare.</param>
        /// <param name="ks2">Second instance to compare.</param>
        /// <returns></returns>
        public static bool operator !=(KS ks1, KS ks2)
        {
            return !(ks1 == ks2);
        }
        #endregion

        #region ICloneable Members

        object ICloneable.Clone()
        {
            return this.Clone();
        }

        #endregion

        #region ISerializable Members

        /// <summary>
        /// Gets serialization information for this instance.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Key names must match the deserialization constructor.
            info.AddValue("K", k);
            info.AddValue("S", s);
            info.AddValue("Geometry", geometry);
            info.AddValue("Range", range);
        }
        #endregion
    }
}
