namespace JalriTec.Drivers.AutomatchicVision
{
    /// <summary>
    /// <see cref="EnumPowerSaveModes"/> denotes the possible WiFi modes.
    /// </summary>
    public enum EnumPowerSaveModes
    {
        /// <summary>
        /// Values are implicit, starting at 0, so the order must not change.
        /// </summary>
        Disabled,
        Normal,
        Maximum
    }
}
