using SELROTEC.Instrument.Domain;

namespace SELROTEC.Instruments.Spectrometer
{
    /// <summary>
    /// Optional capability for devices that can read their car make list back.
    /// </summary>
    public interface ICarMakeRetrieval
    {
        /// <summary>
        /// Retrieves a list of carmakes from the spectrometer.
        /// </summary>
        /// <remarks>CarList retrieved has empty measurement instances.</remarks>
        /// <returns>CarList of car makes</returns>
        CarList RetrieveCarmakesFromDevice();
    }
}
