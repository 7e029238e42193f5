using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition
{
    /// <summary>
    /// Represents a L*a*b color sample.
    /// </summary>
    [Serializable]
    public class Lab : ICloneable, ISerializable
    {
        #region Fields
        private double _L;
        private double _a;
        private double _b;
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
        /// Gets the a value.
        /// </summary>
        public double a
        {
            get
            {
                return _a;
            }
        }

        /// <summary>
        /// Gets the b value.
        /// </summary>
        public double b
        {
            get
            {
                return _b;
            }
        }
        #endregion

        #region Construction

        /// <summary>
        /// Initializes an instance of <c>Lab</c>.
        /// </summary>
        /// <param name="L">L value: [0; 100].</param>
        /// <param name="a">a value: [-127; 127]</param>
        /// <param name="b">b value: [-127; 127]</param>
        public Lab(double L, double a, double b)
        {
            // Values are stored as given: the ranges in the parameter documentation are not
            // checked, and nothing changes the values after construction.
            _L = L;
            _a = a;
            _b = b;
        }

        /// <summary>
        /// Called to clone an instance of <c>Lab</c> in the copy constructor.
        /// </summary>
        /// <param name="other"></param>
        protected Lab(Lab other)
            : this(other._L, other._a, other._b)
        {
        }

        /// <summary>
        /// Deserializes an instance of <c>Lab</c>.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected Lab(SerializationInfo info, StreamingContext context)
        {
            // Key names "L", "a" and "b" are case-sensitive and must match GetObjectData.
            _L = info.GetDouble("L");
            _a = info.GetDouble("a");
            _b = info.GetDouble("b");
        }
        #endregion

        #region Public methods

        /// <summary>
        /// Creates a new instance of <c>Lab</c> that is the same as this instance.
        /// </summary>
        /// <returns></returns>
        public Lab Clone()
        {
            return new Lab(this);
        }

        /// <summary>
        /// Determines whether two instances of <c>Lab</c> are equal.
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

            // 'as' yields null for other types. The cast selects the overloaded operator, which
            // returns true for null without calling Equals again.
            Lab other = obj as Lab;
            if (other == (Lab)null)
            {
                return false;
            }

            // Each component must differ by strictly less than an absolute 1e-14. So Lab(1, 0, 0)
            // equals Lab(1 + 4e-15, 0, 0) but not Lab(1 + 2e-14, 0, 0). Near the limit the
            // tolerance makes equality non-transitive.
            return Math.Abs(_L - other._L) < 1e-14 && Math.Abs(_a - other._a) < 1e-14 && Math.Abs(_b - other._b) < 1e-14;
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

        /// <summary>
        /// Returns a string representation of this instance.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Uses the current culture, so the decimal separator can be a comma, as in "Lab(50,5,
            // 1, 2)".
            return string.Format("Lab({0}, {1}, {2})", _L, _a, _b);
        }
        #endregion

        #region Operator overload

        /// <summary>
        /// Determines whether two instances of <c>Lab</c> are equal.
        /// </summary>
        /// <param name="lab1">The first instance to compare.</param>
        /// <param name="lab2">The second instance to compare.</param>
        /// <returns></returns>
        public static bool operator ==(Lab lab1, Lab lab2)
        {
            if ((object)lab1 == (object)lab2)
            {
                return true;
            }

            if ((object)lab1 == null)
            {
                return false;
            }

            return lab1.Equals(lab2);
        }

        /// <summary>
        /// Determines whether two instances of <c>Lab</c> are not equal.
        /// </summary>
        /// <param name="lab1">The first instance to compare.</param>
        /// <param name="lab2">The second instance to compare.</param>
        /// <returns></returns>
        public static bool operator !=(Lab lab1, Lab lab2)
        {
            return !(lab1 == lab2);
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
            info.AddValue("a", _a);
            info.AddValue("b", _b);
        }
        #endregion
    }
}
