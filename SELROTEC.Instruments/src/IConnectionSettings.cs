using SELROTEC.Instrument.Domain;

namespace SELROTEC.Instruments
{
    /// <summary>
    /// Interface for Spectrometer Connection Settings
    /// </summary>
    public interface IConnectionSettings
    {
        /// <summary>
        /// Device type property
        /// </summary>
        DeviceType DeviceType { get; }

        /// <summary>
        /// Instrument Id property
        /// </summary>
        string InstrumentId { get; }

    }
}
