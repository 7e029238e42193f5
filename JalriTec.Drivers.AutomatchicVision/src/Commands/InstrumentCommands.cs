/*
 * Maps each instrument command to its numeric id; the command classes return one of these from
 * their Command property, so the numeric value is what identifies a command. Values are given
 * explicitly and not in numeric order, so a new member without a value would take the previous
 * member's value plus one (after SetAmbientLightThreshold = 94 that would be 95) and could collide
 * with an existing id.
 */
namespace JalriTec.Drivers.AutomatchicVision.Commands
{
    /// <summary>
    /// This enum defines the possible commands of the instrument.
    /// </summary>
    public enum InstrumentCommands
    {
        /// <summary>
        /// The ids are sparse (1, 2, 4, 8, then 15) and the enum has no [Flags] attribute, so these
        /// are plain ids and must not be combined as bits.
        /// </summary>
        GetCommandList = 1,
        GetCommandDescription = 2,
        GetInstrumentInfo = 4,
        GetFirmwareVersion = 8,
        GetRegisterDump = 15,
        DeleteRegisterDump = 16,
        GetVersionInfo = 17,
        GetSystemState = 19,
        
        SetPinCheck = 25,
        GetPinCheck = 26,
        GetPinStatus = 27,

        /// <summary>
        /// Members are grouped by topic, not by value: GetUsbState uses 178 while its neighbours
        /// are in the 20s.
        /// </summary>
        GetUsbState = 178,

        PerformWhiteCalibration = 29,
        GetCalibrationStatus = 31,
        SetCalibrationStatus = 32,

        GetLogFiles = 33,
        DeleteLogFiles = 34,

        SetDateTime = 35,
        GetDateTime = 36,

        SetSwitchOffTime = 37,
        GetSwitchOffTime = 38,

        TransferWorklistToDevice = 39,
        TransferWorklistFromDevice = 40,
        DeleteWorkList = 41,
        /// <summary>
        /// DeleteUnlinkedMeasurementsCommand uses 180 while the other worklist commands around it
        /// use 39–42.
        /// </summary>
        DeleteUnlinkedMeasurementsCommand = 180,
        RetrieveMeasurement = 42,

        TransferCarMakeListToDevice = 43,
        TransferCarMakeListFromDevice = 44,
        DeleteCarMakeList = 45,

        GetDiagnosisData = 46,
        GetDiagnosisFile = 90,
        GetHeapMemory = 74,
        
        PerformGreenTileCheck = 77,
        SetGreenMaster = 78,
        SetGreenTolerance = 79,

        SetCalibrationInterval = 80,
        GetCalibrationInterval = 81,
        GetGreenCheckMeas = 82,
        SetGreenTileCheckInterval = 83,
        GetGreenTileCheckInterval = 84,

        XmlMeasure = 150,
        XmlMeasureAndGetThermopile = 160,
        GetBatteryState = 177,

        SetWorklistTransferState = 179,
        SetOutlierTolerance = 49,
        
        // Wi-Fi Commands
        WiFiDisable = 721,
        /// <summary>
        /// The Wi-Fi ids run 720–725 and the network ids 700–703, listed out of numeric order
        /// (enable is 720, disable 721).
        /// </summary>
        WiFiEnable = 720,
        WiFiConfiguration = 723,
        WiFiGetState = 725,
        WiFiScanNetworks = 722,
        WiFiSetNetwork = 724,

        NetworkGetMacAddress = 700,
        NetworkGetDHCP = 702,
        NetworkSetDHCP = 703,

        SetAmbientLightThreshold = 94,
    }
}
