using System.Collections.Generic;
using SELROTEC.Automatchic.Domain;

namespace SELROTEC.Instruments.Spectrometer
{
    public interface IInstrumentDiagnostics
    {
        /// <summary>
        /// Retrieves the register dump from the device
        /// </summary>
        /// <remarks>Takes one second.</remarks>
        /// <returns>Register dump</returns>
        IEnumerable<int> GetRegisterDump();

        /// <summary>
        /// Deletes the register dump on the instrument.
        /// </summary>
        void DeleteRegisterDump();

        /// <summary>
        /// Retrieves the log file stored
        /// </summary>
        /// <returns>Log file</returns>
        string GetLogFiles();

        /// <summary>
        /// Deletes the log file stored on the instrument.
        /// </summary>
        void DeleteLogFiles();

        /// <summary>
        /// Retrieves the free memory capabilities of an device.
        /// </summary>
        /// <returns>Free memory in bytes.</returns>
        int GetFreeMemory();

        /// <summary>
        /// Measures the green tile and returns the spectral measurement together with Lab values at
        /// 25, 45 and 110 degrees.
        /// </summary>
        void GetGreenTileMeasurement(out Measurement measurement,
            out Lab lab25, out Lab lab45, out Lab lab110);
        
        /// <summary>
        /// Returns diagnostic data collected from the device.
        /// </summary>
        DiagnosticInformation GetDiagnostics();
        
        /// <summary>
        /// Returns the device's system state as a string.
        /// </summary>
        string GetSystemState();
    }
}
