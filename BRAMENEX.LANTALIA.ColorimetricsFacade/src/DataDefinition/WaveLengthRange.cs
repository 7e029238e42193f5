/*
 * Converts between point indexes and wavelengths on an evenly spaced grid and carries that grid
 * through cloning, binary serialization and value equality. Instances expose no setters, so each
 * range keeps the start, step and count it was built with. The public constructor checks those
 * values. The copy and deserialization constructors copy them directly. Equality, hashing and the
 * == operators all compare the same three fields, so separately built ranges with matching values
 * count as equal.
 */
using System;

using System.Runtime.Serialization;
using System.Security.Permissions;

namespace BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition
{
    /// <summary>
    /// An evenly spaced wavelength grid: Count points starting at Start and spaced Step apart. The
    /// public constructor requires all three values to be positive.
    /// </summary>
    [Serializable]
    public class WaveLengthRange : ICloneable,ISerializable
    {
        #region Static
        /// <summary>
        /// 400 + 30 × 10 = 700, so 31 points cover 400 to 700.
        /// </summary>
        private static WaveLengthRange default10nm = new WaveLengthRange(400, 10, 31);
        
        /// <summary>
        /// 400 + 15 × 20 = 700, hence 16 points.
        /// </summary>
        private static WaveLengthRange default20nm = new WaveLengthRange(400, 20, 16);
       

        /// <summary>
		/// Gets the default 10nm range (400-700 and stepsize 10)
		/// </summary>
        public static WaveLengthRange Default10nm
        {
            // Every call returns the same shared instance. This is harmless because no caller can
            // change its fields.
            get { return WaveLengthRange.default10nm; }
        }
        /// <summary>
        /// Gets the default 20nm range (400-700 and stepsize 20)
        /// </summary>
        public static WaveLengthRange Default20nm
        {
            get { return WaveLengthRange.default20nm; }
        }
		#endregion

        #region Private fields
        /// <summary>
        /// These three fields are assigned only in constructors and never reassigned, and every
        /// member reads them directly.
        /// </summary>
        private int start;

        private int step;

        private int count; 
        #endregion

        #region Public members
        public int Start
        {
            get { return start; }
        }

        public int Step
        {
            get { return step; }
        }

        public int Count
        {
            get { return count; }
        }

        /// <summary>
        /// Rejecting a count of zero guarantees at least one point, so index 0 and the wavelength
        /// Start are always valid.
        /// </summary>
        public WaveLengthRange(int start, int step, int count)
        {
            if (start <= 0)
                throw new ArgumentOutOfRangeException("start", start, "The start parameter must be larger than 0.");
            if (step <= 0)
                throw new ArgumentOutOfRangeException("step", step, "The step parameter must be larger than 0.");
            if (count <= 0)
                throw new ArgumentOutOfRangeException("count", count, "The count parameter must be larger than 0.");
            this.start = start;
            this.step = step;
            this.count = count;
        }

        /// <summary>
        /// Clone relies on this constructor. It copies the fields without repeating the positivity
        /// checks, because the source instance already holds its values.
        /// </summary>
        protected WaveLengthRange(WaveLengthRange other)
        {
            if (other == null)
                throw new ArgumentNullException("other");
            this.start = other.start;
            this.step = other.step;
            this.count = other.count;
        }

        public int GetWaveLength(int index)
        {
            // Valid indexes run from 0 to Count − 1. For example, Default10nm accepts 0 through
            // 30, and 31 throws.
            if (index < 0 || index >= this.count)
                throw new ArgumentOutOfRangeException("index", index, "The index cannot be smaller than 0 or larger than Count-1.");
            // Example: index 3 on the 20nm grid gives 400 + 3 × 20 = 460.
            return this.start + (index * this.step);
        }

        public int GetIndex(int waveLength)
        {
            // The wavelength must lie on the step grid. For example, 460 on the 20nm grid gives 3,
            // while 410 throws.
            int startDist = waveLength - this.start;
            // The negative check must come first, because C# remainders keep the sign of the
            // dividend. For example, 390 on the 10nm grid gives startDist −10 and −10 % 10 = 0, so
            // without that check it would return −1. The last check catches 710 on the same grid:
            // 310 / 10 = 31, which is not below 31.
            if (startDist < 0 || startDist % this.step != 0 || startDist / this.step >= this.count)
            {

                throw new ArgumentOutOfRangeException("waveLength", waveLength, "This wavelength is not in this range.");
            }

  
            // The remainder check above guarantees that this division is exact.
            return startDist / this.step;
        }
        #endregion
        
        #region Cloning
        public WaveLengthRange Clone()
        {
            // The copy is a separate object whose fields match the original's, so it compares
            // equal under == but fails ReferenceEquals.
            return new WaveLengthRange(this);
        }

        object ICloneable.Clone()
        {
            return this.Clone();
        }
        #endregion

        #region Serialize

        // deserialize constructor
        protected WaveLengthRange(SerializationInfo info, StreamingContext context)
        {
            // These keys must match the ones written in GetObjectData. The values are taken as
            // stored, without the public constructor's positivity checks.
            this.start = info.GetInt32("Start");
            this.step = info.GetInt32("Step");
            this.count = info.GetInt32("Count");
        }
            
        //serialize
        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {

            info.AddValue("Start", this.start);
            info.AddValue("Step", this.step);
            info.AddValue("Count", this.count);
        }
        #endregion

        #region Equality operations
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            if (ReferenceEquals(this, obj))
                return true;

            WaveLengthRange range = obj as WaveLengthRange;
            if ((object)range == null)
                return false;
            
           // Two ranges built separately from 400, 10 and 31 compare equal to Default10nm here.
           return this.start == range.start &&
                this.step == range.step &&
                this.count == range.count;
            
        }

        public override int GetHashCode()
        {
            // Equal ranges always give equal hashes, although the shifted bits overlap. For
            // example, Default20nm gives 6400 | 80 | 16 = 6480.
            return (this.start.GetHashCode() << 4) | (this.step.GetHashCode() << 2) | this.count.GetHashCode();
        }

        public static bool operator ==(WaveLengthRange r1, WaveLengthRange r2)
        {
            if (ReferenceEquals(r1, r2))
                return true;
            // A null on the left returns false before Equals is called. A null on the right
            // reaches Equals, which returns false.
            if ((object)r1 == null)
                return false;
            return r1.Equals(r2); 
        }

        public static bool operator !=(WaveLengthRange r1, WaveLengthRange r2)
        {
            return !(r1 == r2);
        }        
        #endregion
    }
}
