namespace SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Common
{
    /// <summary>
    /// Greyshade calculator
    /// </summary>
    internal static class GreyshadeCalculator
    {
        #region Fields

        private struct GreyShades
        {
            public const string GreyShade1 = "B------";
            public const string GreyShade2 = "G/B----";
            public const string GreyShade3 = "G------";
            public const string GreyShade4 = "W/G----";
            public const string GreyShade5 = "W------";
        }

        #endregion

        #region Methods

        /// <summary>
        /// Look up the greyshade based on the l value of a measurement
        /// </summary>
        /// <param name="l45">The L value found in the reflection at 45 degrees in the measurement that is being processed.</param>
        /// <returns>A string containging the greyshade based on the input value.</returns>
        public static string LookUpGreyShade(double l45)
        {
            if (l45 < 20d) return GreyShades.GreyShade1;
            if (l45 < 35d) return GreyShades.GreyShade2;
            if (l45 < 50d) return GreyShades.GreyShade3;
            if (l45 < 75d) return GreyShades.GreyShade4;
            if (l45 < 100d) return GreyShades.GreyShade5;
            
            throw new System.NotSupportedException(string.Format("The L value ({0}) does not result in a greyshade.", l45));
        }

        #endregion
    }
}
