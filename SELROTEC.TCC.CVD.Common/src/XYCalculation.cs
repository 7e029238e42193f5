using System;
using BRAMENEX.LANTALIA.Standards.ColorDescriptors;

namespace SELROTEC.TCC.CVD.Common
{
    /// <summary>
    /// Stores lch and xy values
    /// </summary>
    public class XYCalculation
    {
        private readonly TLCh lch;
        private readonly double xChromaticity;
        private readonly double yChromaticity;
        private readonly double xyAngle;

        /// <summary>
        /// LCh values in interval [0.0-\infty), same units as OSA-UCS
        /// </summary>
        public TLCh LCh
        {
            get
            {
                return lch;
            }
        }

        /// <summary>
        /// OSA-UCS xy chromaticity
        /// </summary>
        public double XChromaticity
        {
            get
            {
                return xChromaticity;
            }
        }

        /// <summary>
        /// OSA-UCS xy chromaticity
        /// </summary>
        public double YChromaticity
        {
            get
            {
                return yChromaticity;
            }
        }

        /// <summary>
        /// Angle of hue in OSA-UCS xy
        /// </summary>
        public double XYAngle
        {
            get
            {
                return xyAngle;
            }
        }

        /// <param name="xyz">Any XYZ values</param>
        /// <exception cref="ArgumentNullException">Passed null value</exception>
        public XYCalculation(TXYZ xyz)
        {
            if (xyz == null)
            {
                throw new ArgumentNullException("xyz");
            }

            // Compute xy values in OS coordinates
            // Convert XYZ to xyY as xyY conversion for OSA-UCS is 
            //  most likely written for scaling XYZ [0,100]
            var sum = xyz[0] + xyz[1] + xyz[2];
            // Dividing by the sum of X, Y and Z gives chromaticity x, and subtracting 0.3138 moves
            // the origin to that x. For example X=40, Y=50, Z=10 gives sum 100 and x = 0.4 -
            // 0.3138 = 0.0862.
            this.xChromaticity = xyz[0] / sum - 0.3138;
            // Here y is 0.5 - 0.3309 = 0.1691 for the same sample. A zero sum, as for pure black,
            // divides by zero and gives NaN or infinity rather than an exception.
            this.yChromaticity = xyz[1] / sum - 0.3309;
            // The angle is taken from the shifted values, so it measures hue around the offset
            // origin and not around the plain xy zero.
            this.xyAngle = Utility.CalculateAngle(
                this.xChromaticity,
                this.yChromaticity);

            // LCh comes from the original XYZ and not from the shifted chromaticity.
            this.lch = xyz.LCh(SELROTEC.TCC.CVD.Common.Utility.OS);
        }
    }
}
