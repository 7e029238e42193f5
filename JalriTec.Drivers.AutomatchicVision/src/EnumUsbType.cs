namespace JalriTec.Drivers.AutomatchicVision
{
    /// <summary>
    /// This enum is used by the <see cref="GetUsbStateInfo"/> class to identify the current USB mode.
    /// </summary>
    public enum EnumUsbType
    {
        // SPOC60
        /// <summary>
        /// USB Bulk - meaning the device 'may have' a GUI, and reacts on USB connect events
        /// </summary>
        Bulk = 0,

        // AVC
        /// <summary>
        /// USB Mass Storage Device - aka USB Stick
        /// </summary>
        Msd = 1
    }
}
