using SELROTEC.Automatchic.Domain;

namespace SELROTEC.Instruments
{
    /// <summary>
    /// Interface for Measurement Instruments
    /// </summary>
    public interface IMeasure
    {
        /// <summary>
        /// Invoke the immediate measurment
        /// </summary>
        /// <returns>
        /// A measurement instance with spectral values D65/10 degrees
        /// </returns>
        Measurement MeasureColor();
    }
}
