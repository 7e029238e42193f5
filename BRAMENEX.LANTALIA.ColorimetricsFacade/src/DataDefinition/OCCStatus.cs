#pragma warning disable 1591
namespace BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition
{
    /// <summary>
    /// Indicates the status of comparison : Ok, Nok, Grey area
    /// </summary>
    public enum OCCStatus
    {
        /// <summary>
        /// The value 0 makes Ok the default of an uninitialized OCCStatus.
        /// </summary>
        Ok = 0,
        Nok = 1,
        GreyArea = 2,
        NeedsCorrection = GreyArea,
        SensorNotWorking = Nok
    }
}
#pragma warning restore 1591
