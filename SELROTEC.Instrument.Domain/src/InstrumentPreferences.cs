using System;

namespace SELROTEC.Instrument.Domain
{
    /// <summary>
    /// Defaults apply until the instrument's settings are read: auto switch-off after 30 seconds,
    /// beeper, PIN check and automatic measure control on, and 168 days for each check interval.
    /// </summary>
    public class InstrumentPreferences
    {
        private int m_AutoSwitchOffTimeInSeconds = 30;
        /// <summary>
        /// Taken from the desktop clock when the object is built, not from the instrument, so it is
        /// stale unless set after reading the device.
        /// </summary>
        private DateTime m_InstrumentDateTime = DateTime.Now;
        private bool m_BeeperIsOn = true;
        private bool m_PinCheckEnabled = true;
        private bool m_AutoMeasureControlIsOn = true;
        /// <summary>
        /// Named as a maximum, but no setter enforces a limit; zero or negative values are stored
        /// unchanged.
        /// </summary>
        private int m_MaxIntervalDaysBetweenBWcalibration = 168;
        private int m_MaxIntervalDaysBetweenCyanCheck = 168;
        private int m_MaxIntervalDaysBetweenGreenCheck = 168;

        /// <summary>
        /// OnTime in seconds
        /// </summary>
        public int AutoSwitchOffTimeInSeconds
        {
            get { return m_AutoSwitchOffTimeInSeconds; }
            set { m_AutoSwitchOffTimeInSeconds = value; }
        }

        /// <summary>
        /// Date and Time of instrument
        /// </summary>
        public DateTime InstrumentDateTime
        {
            get { return m_InstrumentDateTime; }
            set{ m_InstrumentDateTime = value;}
        }
      
        /// <summary>
        /// Enable or Disable Beep in Measure
        /// </summary>
        public bool BeeperIsOn
        {
            get { return m_BeeperIsOn; }
            set {m_BeeperIsOn = value;}
        }
        /// <summary>
        /// Enable or Disable Pin Code
        /// </summary>
        public bool PinCheckEnabled
        {
            get { return m_PinCheckEnabled; }
            set {m_PinCheckEnabled = value;}
        }
        /// <summary>
        /// Loging in Automatic or manual mode
        /// </summary>
        public bool AutoMeasureControlIsOn
        {
            get { return m_AutoMeasureControlIsOn; }
            set {m_AutoMeasureControlIsOn = value;}
        }

        /// <summary>
        ///   Gets or sets the interval days between black and white calibration.
        /// </summary>
        /// <value>
        /// The interval days between black and white calibration.
        /// </value>
        public int IntervalDaysBetweenBWcalibration
        {
            get { return m_MaxIntervalDaysBetweenBWcalibration; }
            set { m_MaxIntervalDaysBetweenBWcalibration = value; }
        }

        /// <summary>
        ///   Gets or sets the IntervalDaysBetweenCyanCheck.
        /// </summary>
        /// <value>
        /// The IntervalDaysBetweenCyanCheck.
        /// </value>
        public int IntervalDaysBetweenCyanCheck
        {
            get { return m_MaxIntervalDaysBetweenCyanCheck; }
            set { m_MaxIntervalDaysBetweenCyanCheck = value; }
        }

        /// <summary>
        ///   Gets or sets the IntervalDaysBetweenGreenTileCheck.
        /// </summary>
        /// <value>
        /// The IntervalDaysBetweenGreenCheck.
        /// </value>
        public int IntervalDaysBetweenGreenTileCheck
        {
            // The property name says green tile while the field says green check; both refer to
            // the same interval.
            get { return m_MaxIntervalDaysBetweenGreenCheck; }
            set { m_MaxIntervalDaysBetweenGreenCheck = value; }
        }
    }
}
