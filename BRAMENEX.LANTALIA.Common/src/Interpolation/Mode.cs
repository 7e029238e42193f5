namespace BRAMENEX.LANTALIA.Common.Interpolation
{
    /// <summary>
    /// Defines the way the interpolation process will be carried out.
    /// </summary>
    public enum Mode
    {
        /// <summary>
        /// First member, value zero, so an unset Mode means Linear.
        /// </summary>
        Linear,
        CubicSpline,
        NaturalCubicSpline,
    }
}
