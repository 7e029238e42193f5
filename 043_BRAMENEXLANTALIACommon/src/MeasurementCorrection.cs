using System;
using BRAMENEX.LANTALIA.Standards;

namespace BRAMENEX.LANTALIA.Common
{
	/// <summary>
	/// Corrections of measurements between instrument levels.
	/// </summary>
	public static class MeasurementCorrection
	{
		/// <summary>
		/// Corrects an AM3 measurement to the BYK-mac level. The correction table (Berns and
		/// Petersen coefficients AM3 to BYK-mac) is not part of this code base, so the call is refused.
		/// </summary>
		public static ReflectionMeasurement AM3toBykMac(ReflectionMeasurement rmAM3)
		{
			if (rmAM3 == null) throw new ArgumentNullException("rmAM3");
			throw new NotSupportedException("The AM3 to BYK-mac correction table is not available.");
		}
	}
}
