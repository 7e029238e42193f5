namespace SELROTEC.TCC.CVD.Logic
{
    using Common;
    using BRAMENEX.LANTALIA.Standards.ColorDescriptors;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Locate the color group based on the sample XYZ
    /// </summary>
    public static class ColorGroupFinder
    {
        /// <summary>
        /// Thread sync object
        /// </summary>
        private static readonly object _lock = new object();

        /// <summary>
        /// List of color groups
        /// </summary>
        private static readonly List<ColorGroupRange> colorGroupList = Utility.GetClasses<ColorGroupRange>();

        /// <summary>
        /// Return the color group for a given sample XYZ
        /// </summary>
        /// <param name="xyz">The sample XYZ to use for calculating the color group</param>
        /// <returns>The color group</returns>
        public static ColorGroupEnum FindColorGroup(TXYZ xyz)
        {
            // The lock serialises calls, so only one XYCalculation is built and matched at a time
            // against the shared group list.
            lock (_lock)
            {
                if (xyz == null)
                {
                    throw new ArgumentNullException("xyz");
                }

                // The sample is turned into chromaticity, xy angle and LCh values once, and every
                // group range is tested against that same calculation.
                XYCalculation xyCalc = new XYCalculation(xyz);

                // Find returns the first range that matches, so the order of colorGroupList
                // decides overlaps; if no range matches, Find returns null and reading Group
                // throws a NullReferenceException.
                return colorGroupList.Find(c => c.IsMatch(xyCalc)).Group;
            }
        }
    }
}
