using System;

namespace BRAMENEX.LANTALIA.Standards.ColorDescriptors {

	/// <summary>
	/// Describes colors by means of CIE Lab 9
	/// </summary>
	[Serializable]
	public class TLab9 : TColor {

		/// <summary>
		/// Constructs a Lab 9 color.
		/// </summary>
		public TLab9(double[] Lab9): base(Lab9) {
		}

		/// <summary>
		/// Constructs a Lab 9 color.
		/// </summary>
		public TLab9(double L, double a, double b): base(new double[]{L,a,b}) {
		}

		/// <summary>
		/// Constructs a Lab 9 color.
		/// </summary>
		public TLab9(TVector vector) : base(vector.Value) {
		}
	}
}
