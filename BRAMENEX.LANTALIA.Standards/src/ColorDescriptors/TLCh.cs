using System;

namespace BRAMENEX.LANTALIA.Standards.ColorDescriptors {

	/// <summary>
	/// Describes colors by means of CIE LAB Shape
	/// </summary>
	[Serializable]
	public class TLCh : TColor {
		
		// 2*pi/360
		private const double Deg2Rad = 0.017453292519943295;

		/// <summary>
		/// Constructs a LAB Shape color.
		/// </summary>
		public TLCh(double[] LCh): base(LCh) {
		}
		
		/// <summary>
		/// Constructs a LAB Shape color.
		/// </summary>
		public TLCh(double L, double C, double h): base(new double[]{L,C,h}) {
		}

		/// <summary>
		/// Constructs a LAB Shape color.
		/// </summary>
		public TLCh(TVector vector) : base(vector.Value) {
		}

		/// <summary>
		/// Converts the LAB Color components to CIE LAB.
		/// </summary>
		public TLab Lab() {
			// The hue is stored in degrees and must be converted to radians for Cos and Sin.
			return new TLab(new double[]{Value[0],Value[1]*System.Math.Cos(Value[2]*Deg2Rad),Value[1]*System.Math.Sin(Value[2]*Deg2Rad)});
		}
	}
}
