using System;
using SELROTEC.Instrument.Domain;


namespace SELROTEC.Instruments
{
    /// <summary>
    /// Raised with the calibration type that is about to run.
    /// </summary>
    public delegate void PrepareCalibrationEventHandler(SELROTEC.Instrument.Domain.CalibrationType calibrationType);

    /// <summary>
    /// Interface for calibration instrument
    /// </summary>
   
    public interface ICalibrate
    {
        /// <summary>
        /// Ocurres when a calibration is imminent
        /// </summary>
       event  PrepareCalibrationEventHandler PrepareCalibration;
       
       /// <summary>
        /// Calibrate the instrument before acurate measurement.
        /// </summary>
        /// <param name="CalibrationType">
        /// Type of calibration. Possible values are:
        /// BlackTrapOrWhiteTile
        /// WhiteTile
        /// CyanCheck
        /// BlackTrap
        /// </param>
        /// <returns>
        /// True if calibration succeeded for the given type else false.
        /// </returns>
        bool Calibrate(CalibrateOptions options);

        /// <summary>
        /// Checks if calibration is required.
        /// </summary>
        /// <returns>
        /// True if calibration is required else returns false.
        /// </returns>
        bool RequiresCalibration();

        /// <summary>
        /// Checks if cyancheck is required.
        /// </summary>
        /// <returns>
        /// True if cyancheck is required else returns false.
        /// </returns>
        bool RequiresCyanCheck();
    }
}
