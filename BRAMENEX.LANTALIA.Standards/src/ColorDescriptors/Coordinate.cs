/*
 * Defines an exception type for coordinate errors and an immutable wavelength grid, TRange, made
 * of a lowest wavelength, a positive step and a positive element count. TRange converts between
 * wavelengths and zero-based indices, compares by value, and provides two shared default grids
 * that are created on first use.
 */
using System;
using System.Runtime.Serialization.Formatters.Soap;
using System.Xml.Serialization;


namespace BRAMENEX.LANTALIA.Standards.ColorDescriptors {
    [Serializable]
        public class CoordinateException : ApplicationException {
                public CoordinateException (string msg) : base (msg) {}
                public CoordinateException (string msg, Exception e) : base (msg, e) {}
        }

    /// <summary>Immutable class for a wavelength range.</summary>
    /// <remarks>Wavelength range, step.</remarks>
    [Serializable]
    public class TRange {
        /// <summary>
        /// Null until the matching Default property is first read; that instance is then reused.
        /// </summary>
        private static TRange default10nm = null;
        private static TRange default20nm = null;

        /// <summary>Lowest wavelength.</summary>
        public readonly int Offset;
        /// <summary>Wavelength step.</summary>
        public readonly int Step;
        /// <summary>Number of elements.</summary>
        public readonly int Count;

        /// <summary>Constructor</summary> <param name="offset">lowest wavelehgth</param> <param name="step">wavelehgth step</param><param name="count">number of elements</param> 
        public TRange (int offset, int step, int count) { 
            // Offset is not checked and may be negative; only step and count must be positive.
            Offset = offset;
            if (step > 0)
                Step = step;
            else 
                throw new ArgumentOutOfRangeException ("Step", step, "Must be larger than 0.");
            if (count > 0)     
                Count = count;
            else
                throw new ArgumentOutOfRangeException("Count", count, "must be positive.");
        }

        public override bool Equals(object o) {
            if (o == null)
                return false;
            if (GetType() != o.GetType())
                return false;
            // The GetType check means a subclass instance never equals a plain TRange, even with
            // identical fields.
            return this == (TRange) o;
        }

        public static bool operator == (TRange A, TRange B ) {
            // The casts to object in the null checks avoid calling this operator recursively.
            if (object.ReferenceEquals(A, B))
                return true;
            else if ((object) A == null) 
                return false;
            else if ((object) B == null)
                return false;
            else
                return A.Offset == B.Offset && A.Step == B.Step && A.Count == B.Count;            
        }

        public static bool operator != (TRange A, TRange B ) {
            return !(A == B);
        }

        public override int GetHashCode() {
            // Equal ranges give equal hashes, which Equals requires; different ranges may collide.
            return Offset ^ Step ^ Count;
        }

        public int End {
            // The last wavelength on the grid, e.g. 400 + (31 - 1) * 10 = 700 for Default10nm.
            get {return Offset + (Count - 1) * Step;}
        }

        public bool Valid (int element) {
            // For 400/10/31: an element of 405 shifts to 5, which fails the step check; 710 shifts
            // to 300, giving 300 / 10 = 30 < 31 (valid); 720 gives 32 and fails.
            element -= Offset;
            return element >= 0 && element % Step == 0 && element / Step < Count; 
        }

        public int Index (int element) {
            if (!Valid(element))                
                throw new IndexOutOfRangeException ("Element must be within " + this.ToString());
            // Valid ensures this division is exact, e.g. 420 gives index 2.
            return (element - Offset) / Step; 
        }

        public int Element (int index) {
            if (index < 0 || index >= Count)
                throw new IndexOutOfRangeException ("Index must be within 0-" + (Count - 1));
            // The inverse of Index, e.g. index 30 gives 700.
            return Offset + index * Step;
        }

        public override string ToString() {
            return string.Format ("{0}-{1} (step: {2})", Offset, End, Step);
        }

        public static TRange Default10nm {
            get {
                if (default10nm == null)
                    default10nm = new TRange (400, 10, 31);
                return default10nm;
            }
        }

        public static TRange Default20nm {
            get {
                if (default20nm == null)
                    default20nm = new TRange (400, 20, 16);
                return default20nm;
            }
        }

    }

}
