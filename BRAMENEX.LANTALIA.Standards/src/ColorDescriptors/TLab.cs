using System;

namespace BRAMENEX.LANTALIA.Standards.ColorDescriptors {

	/// <summary>
	/// Describes colors by means of CIE Lab.
	/// </summary>
	[Serializable]
	public class TLab : TColor {
	
		// 360/(2*pi)
		private const double Rad2Deg = 57.29577951308232;
		
		/// <summary>
		/// This is the cube root of the forward threshold, because it is compared with the f values
		/// rather than with the raw ratios.
		/// </summary>
		private readonly double ScotopicThreshold=System.Math.Pow(0.008856,1.0/3.0);
		
		/// <summary>
		/// Constructs a Lab color.
		/// </summary>
		public TLab(double[] Lab): base(Lab) {
		}
		
		/// <summary>
		/// Constructs a Lab color.
		/// </summary>
		public TLab(double L, double a, double b): base(new double[]{L,a,b}) {
		}

		/// <summary>
		/// Constructs a Lab color.
		/// </summary>
		public TLab(TVector vector) : base(vector.Value) {
		}

		/// <summary>
		/// Converts the Lab components to LCh coordinates.
		/// </summary>
		public TLCh LCh() {
			double C = System.Math.Sqrt(Value[1]*Value[1]+Value[2]*Value[2]);
			// Atan2 returns -180..180 degrees, and the loops bring the hue into [0, 360).
			double h = System.Math.Atan2(Value[2],Value[1])*Rad2Deg;
			while(h<0)
				h += 360;
			while(h>=360)
				h -= 360;
			return new TLCh(new double[]{Value[0], C, h});
		}
		
		/// <summary>
		/// The components are rotated and scaled, the chroma is compressed logarithmically, and L
		/// is mapped with a log curve. The angle is taken as Atan2(b, a), so cos(h) gives the a
		/// share of the new chroma and sin(h) the b share.
		/// </summary>
		public TLab9 Lab9() {
			double a = 0.9613 * this.Value[1] + 0.2756 * this.Value[2];
			double b = -0.19292 * this.Value[1] + 0.6729 * this.Value[2];
			double h = System.Math.Atan2(b, a);
			double C = System.Math.Sqrt(a*a + b*b);
			double r = (System.Math.Log(1 + 0.045*C))/0.045;
			return new TLab9(
				38.76 * System.Math.Log(1+0.158*this.Value[0]),
				r * System.Math.Cos(h),
				r * System.Math.Sin(h));
		}


		/// <summary>
		/// Converts the Lab components to XYZ coordinates.
		/// </summary>
		public TXYZ XYZ(ObservationSetup Scene) {
			// This inverts the forward conversion. The names Y, Z and X hold the X, Y and Z
			// results respectively, and the white point multiplication at the end follows that
			// order.
			double fy = (Value[0]+16)/116;
			double fx = fy + (Value[1]/500);
			double fz = fy - (Value[2]/200);
			double Y;
			if(fx>ScotopicThreshold) 
				Y = System.Math.Pow(fx, 3);
			else 
				Y = (fx-16.0/116.0)/7.787;
			double Z;
			if(fy>ScotopicThreshold) 
				Z = System.Math.Pow(fy, 3);
			else 
				Z = (fy-16.0/116.0)/7.787;
			double X;
			if(fz>ScotopicThreshold) 
				X = System.Math.Pow(fz, 3);
			else 
				X = (fz-16.0/116.0)/7.787;
			return new TXYZ(new double[]{Scene.Whitepoint[0]*Y, Scene.Whitepoint[1]*Z, Scene.Whitepoint[2]*X});
		}

	}
}
