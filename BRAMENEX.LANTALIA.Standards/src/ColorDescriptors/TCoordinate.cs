using System;

namespace BRAMENEX.LANTALIA.Standards.ColorDescriptors {
	/// <summary>
	/// A composit Vector with explicit meanings to the dimensions.
	/// A default range is assumed, 1 unit in length per dimension. This is not a normalizing
	/// coordinate, but a generic description for any vector location.
	/// The coordinates can be added and substracted and scaled with constants.
	/// </summary>
	[Serializable()]
	public class TCoordinate : TVector {
		/// <summary>
		/// Initializes a new instance of a coordinate from an array of coordinate values.
		/// </summary>
		/// <param name="C"></param>
		public TCoordinate(double[] C) : base(C) {}

		public TCoordinate(
			double[] C, TRange Dimensions ) : base(C, Dimensions)	{}
				
		/// <summary>
		/// Add operator. Dimensions need to be equal.
		/// </summary>
		public static TCoordinate operator+ ( TCoordinate A, TVector B ) {
			if (A.Range==B.Range) {
				var sum=new double[A.Range.Count];

				for (var index=0; index<A.Range.Count; index++)
					sum[index]=A[index]+B[index];

				return new TCoordinate(sum,A.Range);
			} else {
				throw new CoordinateException("Cannot add coordinate/vector with different dimensions.");
			}
		}

		/// <summary>
		/// Subtract operator. Result is a relative location so this is a vector
		/// its dimension need to be equal.
		/// </summary>
		public static TVector operator- (TCoordinate A, TCoordinate B ) { 
			if (A.Range==B.Range) {
				var diff=new double[A.Range.Count];
	
				for (var index=0; index<A.Range.Count; index++)
					diff[A.Range.Index(index)]=A[index]-B[index];
	
				return new TVector(diff,A.Range);
			} else {
				throw new CoordinateException("Cannot subtract coordinates with different dimensions.");
			}
		}

		/// <summary>
		/// Divide.
		/// </summary>
		public static TCoordinate operator/ ( TCoordinate A, TCoordinate B ) {
			if (A.Range==B.Range) {
                TCoordinate div = (TCoordinate)A.Clone();
				for (int identifier=0;identifier < A.Range.Count;identifier++) {
					div[identifier]/=B[identifier];
				}
				return div;
			} else throw new System.ArgumentException("Range of both operands need to be identical.");
		}

		/// <summary>
		/// Mul.
		/// </summary>
		public static TCoordinate operator* (TCoordinate A, TCoordinate B) {
			if (A.Range==B.Range) {
                TCoordinate mul = (TCoordinate)A.Clone();
				for (int identifier=0;identifier < A.Range.Count;identifier++) {
					mul[identifier]*=B[identifier];
				}
				return mul;
			} else throw new ArgumentException("Range of both operands need to be identical.");
		}
		
		/// <summary>
		/// Divides the first operand by the second.
		/// </summary> 
		public static TCoordinate operator/ ( TCoordinate A, double B ) {
            TCoordinate div = (TCoordinate)A.Clone();
			for (int identifier=0;identifier < A.Range.Count;identifier++) {
				div[identifier]/=B;
			}
			return div;
		}

		/// <summary>
		/// Multiplies the right-most operand by the leftmost.
		/// </summary>
		public static TCoordinate operator* (TCoordinate A, double B ) {
            TCoordinate mul = (TCoordinate)A.Clone();
			for (int identifier=0;identifier < A.Range.Count;identifier++) {
				mul[identifier]*=B;
			}
			return mul;
		}
	} // end class TCoordinate
} // end namespace
