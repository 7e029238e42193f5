using System;
using SELROTEC.Automatchic.Domain;

namespace SELROTEC.Instruments
{
    /// <summary>
    /// Converts a measurement from the spectrometer into its ACM equivalent.
    /// </summary>
    public interface IMeasurementConverter
    {
        /// <summary>
        /// Converts the measurement from the spectro to an acm equivalent
        /// </summary>
        /// <param name="measurement">The measurement to convert</param>
        /// <returns>Measurement instance with values converted </returns>
        Measurement Convert(Measurement measurement);
    }
}
