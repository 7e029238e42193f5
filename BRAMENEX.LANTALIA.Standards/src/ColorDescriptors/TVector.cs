using System;

namespace BRAMENEX.LANTALIA.Standards.ColorDescriptors {
	/// <summary>
	/// An multi-dimensional composit vector. As required, it contains
	/// a dimensions object to model the axes. This allows definition of a
	/// n-dimensional data structure where the dimesions are not necessarily equidistant.
	/// Indexed by "dimnr", the 'real' value of the vector in the X,Y or Z dimension is returned.
	/// </summary>
	[Serializable()]
    public class TVector : System.ICloneable
    {
		private double[] value;

        /// <summary>
        /// Underlying array with the values, in same order as the Range. Getter only.
        /// </summary>
        public double[] Value {
			get {return value;}
		}

        /// <summary>
        /// A ordered range of elementnumbers that map the vectorvalues. 
        /// </summary>
		public readonly TRange Range;
		
		/// <summary>
		/// Create a new composit object with the name of the dimensions, the value.
		/// </summary>
		public TVector(
			double[] V) : this(V, new TRange(0,1, V.Length)) {}

		/// <summary>
		/// Create a new composit object with the name of the dimensions, the value.
		/// </summary>
		public TVector(
			double[] V, TRange Dimensions) {
				if (V==null)
					throw new ArgumentNullException("V","Cannot be <null>");
				// V is checked for null before its Length is read; Dimensions is not checked and a
				// null one throws when its Count is read.
				if (V.Length != Dimensions.Count)
					throw new ArgumentOutOfRangeException("V",
						"Must be equally large as the #dimensions.");
		
				// The array is copied, so changes to the caller's array later do not reach this
				// vector.
				value=(double[])V.Clone();
				Range=Dimensions;
		}

		/// <summary>
		/// Returns the number of dimensions in this color space.
		/// </summary>
		public int Count {
			get {return Range.Count;}
		}
		
		/// <summary>
		/// Deep clone, so the value arrays are not by reference but by value copied.
		/// </summary>
		/// <returns></returns>
		public virtual Object Clone() {
			// MemberwiseClone shares the Range, so only the value array is copied again; clones
			// share Range but not values.
			TVector newobj=(TVector)this.MemberwiseClone();
			newobj.value=(double[])this.Value.Clone();
			return newobj;
		}

		#region Value accessors
		/// <summary>
		/// Gets or sets the value at a specific index.
		/// </summary>
		public double this[int dimindex] {
			get{return this.Value[dimindex];}
			set{this.Value[dimindex]=value;}
		}

		/// <summary>
		/// Gets the value of the dimension whose name is passed. If names collide,
		/// it returns the first occurance beginning from the start of the Range.
		/// If the name is not found in the Range, a IndexOutofRange exception is thrown.
		/// </summary>
		/// <param name="dimnr">The index-name of the selected parameter</param>
		/// <returns>The value.</returns>
		public double GetByNumber(int dimnr) {
			// dimnr is a name in the range, not a position; with a range that starts at 380 and
			// steps by 10, 400 maps to position 2.
			return this.Value[Range.Index(dimnr)];
		}

		/// <summary>
		/// Sets the value of the dimension whose name is passed. If names collide,
		/// it returns the first occurance beginning from the start of the Range.
		/// If the name is not found in the Range, a IndexOutofRange exception is thrown.
		/// </summary>
		/// <param name="dimnr">The index-name of the selected parameter</param>
		/// <param name="value">The value.</param>
		public void SetByNumber(int dimnr, double value) {
			Value[Range.Index(dimnr)]=value;
		}
		#endregion

		#region Arithmetic operators
		/// <summary>
		/// Adds two vectors.
		/// </summary>
		public static TVector operator+ ( TVector A, TVector B ) {
			// Range equality decides whether the operands match, and the loop then uses positions
			// only.
			if (A.Range==B.Range) {
				var sum=new double[A.Range.Count];

				for (var index=0; index<A.Range.Count; index++)
					sum[index]=A[index]+B[index];

				return new TVector(sum,A.Range);
			} else {
				throw new CoordinateException("Cannot add vectors with different dimensions.");
			}
		}

		/// <summary>
		/// Subtracts two vectors.
		/// </summary>
		public static TVector operator- (TVector A, TVector B ) {
			if (A.Range==B.Range) {
				var diff=new double[A.Range.Count];

				for (var index=0; index<A.Range.Count; index++)
					diff[index]=A[index]-B[index];

				return new TVector(diff,A.Range);
			} else {
				throw new CoordinateException("Cannot subtract vectors with different dimensions.");
			}
		}

		/// <summary>
		/// Divides the first operand by the second.
		/// </summary> 
		public static TVector operator/ ( TVector A, double B ) {
            TVector div = (TVector)A.Clone();
			for (int identifier=0;identifier < A.Range.Count;identifier++) {
				div[identifier]/=B;
			}
			return div;
		}

		/// <summary>
		/// Multiplies the right-most operand by the leftmost.
		/// </summary>
		public static TVector operator* ( TVector A, double B ) {
            TVector mul = (TVector)A.Clone();
			for (int identifier=0;identifier < A.Range.Count;identifier++) {
				mul[identifier]*=B;
			}
			return mul;
		}
		#endregion

		/// <summary>
		/// Standard string-conversion of the vector, useful from the debugger
		/// or for quick logging.
		/// Format is: '(0.000;0.000;0.000)'
		/// </summary>
		public override string ToString() {
			var str="(";
			for (int i=0; i<(Range.Count-1); i++) {
				str += Value[i].ToString("0.000")+";";
			}
			// An empty range fails here, because the last element is read without a check.
			str += Value[Range.Count-1].ToString("0.000")+")";
			return str;
		}
	}
}
