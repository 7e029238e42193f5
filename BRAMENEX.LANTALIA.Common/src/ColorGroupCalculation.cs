using System;
using BRAMENEX.LANTALIA.Standards.ColorDescriptors;

namespace BRAMENEX.LANTALIA.Common {
	/// <summary>
	/// Colour group helpers on CIE XYZ.
	/// </summary>
	public static class ColorGroupCalculation {
		/// <summary>
		/// Hue angle, in degrees within [0, 360), of the chromaticity (x, y) taken around the
		/// OSA-UCS origin (0.3138, 0.3309). Black (X+Y+Z = 0) gives NaN.
		/// </summary>
		public static double CalculateXYAngle(TXYZ xyz) {
			double sum = xyz[0] + xyz[1] + xyz[2];
			double x = xyz[0] / sum - 0.3138;
			double y = xyz[1] / sum - 0.3309;
			double angle = Math.Atan2(y, x) * 180.0 / Math.PI;
			return angle < 0 ? angle + 360.0 : angle;
		}
	}
}
