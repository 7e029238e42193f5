/*
 * Connection settings reporting no attached device: a DeviceType of None and an empty instrument
 * id, created fresh by NoInstrument.
 */
using SELROTEC.Instrument.Domain;
using SELROTEC.Instruments;

namespace AMI
{
    class NoDevice : IConnectionSettings
    {
        #region IConnectionSettings Members
        public DeviceType DeviceType
        {
            get { return DeviceType.None; }
        }

        public string InstrumentId
        {
            get { return string.Empty; }
        }
        #endregion
    }
}
