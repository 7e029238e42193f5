using System;

namespace SELROTEC.Instrument.Domain
{
    /// <summary>
    /// Immutable after construction, so a calibration request cannot change type once passed on.
    /// </summary>
    public class CalibrateOptions
    {
        /// <summary>
        /// Calibration Type of Instrument
        /// </summary>
        private readonly CalibrationType _calibrationType = CalibrationType.BlackAndWhite;

        /// <summary>
        /// Calibrate Option Constructor
        /// 
        /// </summary>
        /// <param name="calibrationType">Calibration type White Or Black </param>
        public CalibrateOptions(CalibrationType calibrationType)
        {
            // The BlackAndWhite field initializer is always overwritten here, since this is the
            // only constructor.
            _calibrationType = calibrationType;
        }

        /// <summary>
        /// Get the Calibration type
        /// </summary>
        public CalibrationType CalibrationType
        {
            get { return _calibrationType; }
        }
    }
}
