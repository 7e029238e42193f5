/*
 * Holds instrument diagnosis results in two sealed containers. One holds integer counters and
 * temperature limits, and the other holds a text value for each diagnostic item. Setters are
 * internal, so code outside this assembly can only read the values. Any property that is never
 * filled stays 0 or null.
 */
namespace JalriTec.Drivers.AutomatchicVision
{
    public sealed class DiagnosisDataInfo
    {
        public int TotalNoMeasurements { get; internal set; }
        public int CustomerNoMeasurements { get; internal set; }
        public int OperatingCounter { get; internal set; }
        public int MaxTempLimit { get; internal set; }
        public int MinTempLimit { get; internal set; }
        public int NoWhiteCalibration { get; internal set; }
        public int NoGreenCheck { get; internal set; }
    }

    /// <summary>
    /// Each entry is a string. None is parsed into a number, size or time here, so callers must
    /// parse them themselves.
    /// </summary>
    public sealed class DiagnosisFileInfo
    {
        public string LastDiagnostics { get; internal set; }
        public string SpiParticipantsAdc { get; internal set; }
        public string SpiParticipantsAdcAnalog { get; internal set; }
        public string SpiParticipantsLedWheel { get; internal set; }
        public string SpiParticipantsWLan { get; internal set; }
        public string FileSystemIntegrityFram0 { get; internal set; }
        public string FileSystemIntegrityNor0 { get; internal set; }
        public string FileSystemsFreeSpaceFram0 { get; internal set; }
        public string FileSystemsFreeSpaceNor0 { get; internal set; }
        public string I2CParticipantsGasGaugeRemainingCapacity { get; internal set; }
        public string I2CParticipantsTempSensor { get; internal set; }
        public string I2CParticipantsThermopile { get; internal set; }
        public string RealTimeClockRtc { get; internal set; }
    }
}
