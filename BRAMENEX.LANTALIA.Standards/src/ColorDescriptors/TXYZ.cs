using System;

namespace BRAMENEX.LANTALIA.Standards.ColorDescriptors {

	/// <summary>
	/// Describes a color by means of the tri-stimulus values.
	/// </summary>
	[Serializable]
	public class TXYZ : TColor {
	
		private const double Third = 1.0/3.0;
		private const double ScotopicThreshold = 0.008856;

		/// <summary>
		/// Constructs a tri-stimulus color.
		/// </summary>
		public TXYZ(double[] XYZ): base(XYZ) {
		}
		
		/// <summary>
		/// Constructs a tri-stimulus color.
		/// </summary>
		public TXYZ(double X, double Y, double Z): base(new double[]{X,Y,Z}) {
		}

		/// <summary>
		/// Translates the XYZ color space to the (approximately) uniform LAB space coordinates.
		/// </summary>
		public TLab Lab(ObservationSetup os) {
			// Each component is first scaled by the matching white point component, so a sample
			// equal to the white point maps to L=100, a=0, b=0.
			double fx= Value[0]/os.Whitepoint[0];
			double fy= Value[1]/os.Whitepoint[1];
			double fz= Value[2]/os.Whitepoint[2];
			// Below the threshold the cube root is replaced by a straight line that meets it at
			// the threshold, so very dark values keep a finite slope. For example, a ratio of 0
			// gives 16/116 and L=0.
			if(fx<=ScotopicThreshold)
				fx = 7.787*fx + 16.0/116.0;
			else 
				fx = System.Math.Pow(fx, Third);
			if(fy<=ScotopicThreshold) 
				fy = 7.787*fy + 16.0/116.0;
			else 
				fy = System.Math.Pow(fy, Third);
			if(fz<=ScotopicThreshold) 
				fz = 7.787*fz + 16.0/116.0;
			else 
				fz = System.Math.Pow(fz, Third);

			// L depends only on Y. a is the difference between X and Y, and b is the difference
			// between Y and Z, on the cube-root scale.
			return new TLab(new double[]{116.0*fy-16.0, 500*(fx-fy), 200*(fy-fz)});
		}

		/// <summary>
		/// Translates the XYZ color space to the (approximately) uniform LCh space coordinates.
		/// </summary>
		public TLCh LCh(ObservationSetup os) {
			return Lab(os).LCh();
		}

		/// <summary>
		/// Approximation of the RGB values.
		/// </summary>
		public System.Drawing.Color RGB() {
			// A NaN component would make the byte conversion below throw, so an empty colour is
			// returned instead.
			if(double.IsNaN(Value[0]) || double.IsNaN(Value[1]) || double.IsNaN(Value[2])) {
				return System.Drawing.Color.Empty;
			}
			double[] val = new double[3];
			
			// procedure according to http://www.easyrgb.com/math.php?MATH=M2#text2
			val[0] = 3.2410 * Value[0]/100.0 - 1.5374 * Value[1]/100.0 - 0.4986 * Value[2]/100.0;
			val[1] = - 0.9692 * Value[0]/100.0 + 1.8760 * Value[1]/100.0 + 0.0416 * Value[2]/100.0;
			val[2] = 0.0556 * Value[0]/100.0 - 0.2040 *Value[1]/100.0 + 1.0570 * Value[2]/100.0;
			// Out-of-gamut values are clipped to 0..1 before gamma, because Pow of a negative base
			// returns NaN.
			val[0] = val[0]>1 ? 1 : (val[0]<0?0:val[0]);
			val[1] = val[1]>1 ? 1 : (val[1]<0?0:val[1]);
			val[2] = val[2]>1 ? 1 : (val[2]<0?0:val[2]);

			// Small values use the linear segment of the gamma curve, and the rest use the 1/2.4
			// power curve.
			val[0] = val[0] <= 0.00304 
				? 12.92*val[0]
				: 1.055 * System.Math.Pow(val[0], 1/2.4) - 0.055;

			val[1] = val[1] <= 0.00304 
				? 12.92*val[1]
				: 1.055 * System.Math.Pow(val[1], 1/2.4) - 0.055;

			val[2] = val[2] <= 0.00304 
				? 12.92*val[2]
				: 1.055 * System.Math.Pow(val[2], 1/2.4) - 0.055;

			// check range after gamma
			val[0] = val[0]>1 ? 1 : (val[0]<0?0:val[0]);
			val[1] = val[1]>1 ? 1 : (val[1]<0?0:val[1]);
			val[2] = val[2]>1 ? 1 : (val[2]<0?0:val[2]);

			// Return a RBG color
			val[0] = System.Convert.ToByte(255.0 * val[0]);
			val[1] = System.Convert.ToByte(255.0 * val[1]);
			val[2] = System.Convert.ToByte(255.0 * val[2]);
			return System.Drawing.Color.FromArgb((int)val[0], (int)val[1], (int)val[2]);
		}
	}
}
