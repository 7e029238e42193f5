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

        GreenTile,
        // Names the instrument drivers use for the calibrations above.
        WhiteTile = White,
        WhiteCalibration = White,
        BlackTrap = Black,
        TrapTile = Black,
        CyanCheck = CyanTile,
        BlackTrapAndWhiteTile = BlackAndWhite,
        All = BlackAndWhite,
        Normal = BlackAndWhite,
        GreenTileCheck = GreenTile
    }
}
