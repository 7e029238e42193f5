using System.Collections.Generic;

namespace SELROTEC.Instruments.Spectrometer
{
    /// <summary>
    /// Pin status Info interface
    /// </summary>
    public interface IPinStatusInfo
    {
        /// <summary>
        /// Retrieves the pin status for the device
        /// </summary>
        /// <returns>pin status of the device</returns>
        Dictionary<string, bool> GetPinStatus();
    }
}
