namespace JalriTec.Drivers.AutomatchicVision
{
    /// <summary>
    /// This enum is used by the <see cref="GetUsbStateInfo"/> class to identify the current MSD mode.
    /// </summary>
    public enum EnumMsdType
    {
        /// <summary>
        /// Explicit values keep the numbers stable if members are reordered.
        /// </summary>
        NAND = 0,

        FRAM = 1
    }
}
