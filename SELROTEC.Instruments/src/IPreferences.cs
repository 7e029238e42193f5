using SELROTEC.Instrument.Domain;

namespace SELROTEC.Instruments
{
    /// <summary>
    /// Interface for spectrometer preferences
    /// </summary>
    public interface IPreferences
    {
        /// <summary>
        /// Sets the  instrument preference parameters.
        /// </summary>
        /// <param name="instrumentPreferences">Instrument preferences</param>
        void SetPreferences(InstrumentPreferences instrumentPreferences);
    }
}
