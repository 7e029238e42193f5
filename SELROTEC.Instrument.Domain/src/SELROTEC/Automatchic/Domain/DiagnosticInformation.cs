using System;

namespace SELROTEC.Automatchic.Domain
{
    /// <summary>
    /// Plain holder for instrument usage counters and limits; nothing checks ranges, so counts and
    /// temperature limits are taken as set, including negatives or a minimum above the maximum.
    /// </summary>
    public class DiagnosticInformation
    {
        /// <summary>
        ///  get or set TotalNoMeasurements
        /// </summary>
        public int TotalNoMeasurements { get; set; }

        /// <summary>
        /// Number of last two months
        /// </summary>
        public int CustomerNoMeasurements { get; set; }

        /// <summary>
        /// get or set Operational Time
        /// </summary>
        public TimeSpan OperationalTime { get; set; }

        /// <summary>
        /// get or set MaxTempLimit
        /// </summary>
        public int MaxTempLimit { get; set; }

        /// <summary>
        /// get or set MinTempLimit
        /// </summary>
        public int MinTempLimit { get; set; }

        /// <summary>
        ///  get or set NoWhiteCalibration
        /// </summary>
        public int NoWhiteCalibration { get; set; }
        
        /// <summary>
        ///  get or set NoGreenCheck
        /// </summary>
        public int NoGreenCheck { get; set; }
    }
}
