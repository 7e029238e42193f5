using SELROTEC.Instrument.Domain;

namespace SELROTEC.Instruments
{
    /// <summary>
    /// Interface for stataus retrival from an instrument
    /// </summary>
    public interface IStatus
    {
        /// <summary>
        /// Connection settings of the instrument instance
        /// </summary>
        IConnectionSettings ConnectionSettings { get; }

        /// <summary>
        /// Checks if instrument is successfult onnected
        /// </summary>
        /// <returns>is connected</returns>
        bool IsConnected();

        /// <summary>
        /// returns the instrument status parameters          
        /// </summary>
        /// <returns>
        /// Instrument preferences domain data
        /// </returns>
        StatusInfo GetInstrumentStatus();

        /// <summary>
        /// Returns the unit and measurement errorcode if any
        /// </summary>
        /// <returns>
        /// The error code returned by the instrument
        /// Value 0--> No error
        ///       1-->Pin not pressed
        ///       10-->LED Error
        ///       11-->Black Calibration Error
        ///       19-->Sample temperature is out of range        
        /// </returns>
        int GetUnitAndMeasurementErrorCode();
    }
}
