using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition
{
    /// <summary>
    /// Represents a L*C*h color sample.
    /// </summary>
    [Serializable]
    public class LCh : ICloneable, ISerializable
    {
        #region Fields
        private double _L;
        private double _C;
        private double _h;
        #endregion

        #region Public properties

        /// <summary>
        /// Gets the L value.
        /// </summary>
        public double L
        {
            get
            {
                return _L;
            }
        }

        /// <summary>
        /// Gets the C value.
        /// </summary>
        public double C
        {
            get
            {
                return _C;
            }
        }

        /// <summary>
        /// Gets the h value.
        /// </summary>
        public double h
        {
            get
            {
                return _h;
            }
        }
        #endregion

        #region Construction

        /// <summary>
        /// Initializes an instance of <c>LCh</c>.
        /// </summary>
        /// <param name="L">L value: [0; 100].</param>
        /// <param name="C">C value.</param>
        /// <param name="h">h value.</param>
        public LCh(double L, double C, double h)
        {
            // Stored as given: C and h have no range checks, and L is not checked against its
            // documented range either.
            _L = L;
            _C = C;
            _h = h;
        }

        /// <summary>
        /// Called to clone an instance of <c>LCh</c> in the copy constructor.
        /// </summary>
        /// <param name="other"></param>
        protected LCh(LCh other)
            : this(other._L, other._C, other._h)
        {
        }

        /// <summary>
        /// Deserializes an instance of <c>LCh</c>.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected LCh(SerializationInfo info, StreamingContext context)
        {
            // Key names "L", "C" and "h" are case-sensitive and must match GetObjectData.
            _L = info.GetDouble("L");
            _C = info.GetDouble("C");
            _h = info.GetDouble("h");
        }
        #endregion

        #region Public methods

        /// <summary>
        /// Creates a new instance of <c>LCh</c> that is the same as this instance.
        /// </summary>
        /// <returns></returns>
        public LCh Clone()
        {
            return new LCh(this);
        }

        /// <summary>
        /// Determines whether two instances of <c>LCh</c> are equal.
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

            LCh other = obj as LCh;
            // 'as' yields null for other types. The cast selects the overloaded operator, which
            // returns true for null without calling Equals again.
            if (other == (LCh)null)
            {
                return false;
            }

            // All three values, including the hue, are compared as plain numbers within an
            // absolute 1e-14. There is no wrap-around, so hue values a full turn apart compare
            // unequal. The limit is strict, so a difference of exactly 1e-14 is unequal.
            return Math.Abs(_L - other._L) < 1e-14 && Math.Abs(_C - other._C) < 1e-14 && Math.Abs(_h - other._h) < 1e-14;
        }

        /// <summary>
        /// Serves as a hash function for this type.
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            // Equals compares with a tolerance, so only a constant stays consistent with it.
            return 0;
        }
        #endregion

        #region Operator overload

        /// <summary>
        /// Determines whether two instances of <c>LCh</c> are equal.
        /// </summary>
        /// <param name="lCh1">The first instance to compare.</param>
        /// <param name="lCh2">The second instance to compare.</param>
        /// <returns></returns>
        public static bool operator ==(LCh lCh1, LCh lCh2)
        {
            if ((object)lCh1 == (object)lCh2)
            {
                return true;
            }

            if ((object)lCh1 == null)
            {
                return false;
            }

            return lCh1.Equals(lCh2);
        }

        /// <summary>
        /// Determines whether two instances of <c>LCh</c> are not equal.
        /// </summary>
        /// <param name="lCh1">The first instance to compare.</param>
        /// <param name="lCh2">The second instance to compare.</param>
        /// <returns></returns>
        public static bool operator !=(LCh lCh1, LCh lCh2)
        {
            return !(lCh1 == lCh2);
        }
        #endregion

        #region ICloneable Members

        object ICloneable.Clone()
        {
            return Clone();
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
            info.AddValue("L", _L);
            info.AddValue("C", _C);
            info.AddValue("h", _h);
        }
        #endregion
    }
}
