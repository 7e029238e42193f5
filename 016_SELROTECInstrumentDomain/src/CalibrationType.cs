namespace SELROTEC.Instrument.Domain
{
    /// <summary>
    /// Calibration types
    /// </summary>
    public enum CalibrationType
    {
        /// <summary>
        /// Order fixes the underlying values 0 to 4; reordering changes any stored or transmitted
        /// numeric value.
        /// </summary>
        White,

        Black,

        CyanTile,

        BlackAndWhite,

        GreenTile
    }
}
