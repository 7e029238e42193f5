namespace JalriTec.Drivers.AutomatchicVision
{
    /// <summary>
    /// Enumerating type denoting the system state.
    /// </summary>
    public enum EnumSystemState
    {
        /// <summary>
        /// Customer state - Standard operation for daily use.
        /// </summary>
        Customer = 0,

        /// <summary>
        /// Service state - Allows service and maintanence activities.
        /// May not be accessable depending on configuration.
        /// </summary>
        Service = 1,

        /// <summary>
        /// Developer state - State dedicated to development.
        /// </summary>
        Developer = 2
    }
}
