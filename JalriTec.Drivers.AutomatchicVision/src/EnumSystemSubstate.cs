namespace JalriTec.Drivers.AutomatchicVision
{
    /// <summary>
    /// Enumerating type denoting the substate of the system state.
    /// </summary>
    public enum EnumSystemSubstate
    {
        /// <summary>
        /// In standard operation.
        /// </summary>
        Measurement = 0,

        /// <summary>
        /// Idle.
        /// </summary>
        Idle = 1,

        /// <summary>
        /// Asleep.
        /// </summary>
        Sleep = 2,

        /// <summary>
        /// In a errored state.
        /// </summary>
        Error = 3,

        /// <summary>
        /// In edit mode.
        /// </summary>
        Edit = 4,

        /// <summary>
        /// In sync mode.
        /// </summary>
        Sync = 5,

        /// <summary>
        /// Not defined (reported while the state cannot be told).
        /// </summary>
        UNDEF = 6
    }
}
