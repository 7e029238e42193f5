using SELROTEC.Instrument.Domain;
using SELROTEC.Instruments;

namespace AMI
{
    /// <summary>
    /// Connects with IM
    /// </summary>
    public class AMVIMConnectionSettings : IConnectionSettings
    {
        /// <summary>
        /// The id is kept as given and may be a serial number or "InstrumentManager".
        /// </summary>
        public AMVIMConnectionSettings(string instrumentId)
        {
            InstrumentId = instrumentId;
        }

        #region Implementation of IConnectionSettings

        /// <summary>
        /// Gets the device type
        /// </summary>
        public DeviceType DeviceType
        {
            // The device type is always AMV, whatever id is given.
            get { return DeviceType.AMV; }
        }
        /// <summary>
        /// Gets the instrument ID, the serial number in this case
        /// </summary>
        public string InstrumentId { get; private set; }

        #endregion
    }
}
